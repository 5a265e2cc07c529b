/*
 * A titled DateTimePicker. Its format is set to Custom when it is built, so CustomFormat decides
 * what it shows. Value, CustomFormat and ShowUpDown pass straight through to the inner picker.
 */
using System;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// A titled date picker; Text is the value in CustomFormat.
    /// </summary>
    public class UcDateTimePicker : UcTitleControl<DateTimePicker>
    {
        public UcDateTimePicker()
        {
            box.Format = DateTimePickerFormat.Custom;
        }

        public DateTime Value
        {
            get { return box.Value; }
            set { box.Value = value; }
        }

        public string CustomFormat
        {
            get { return box.CustomFormat; }
            set { box.CustomFormat = value; }
        }

        public bool ShowUpDown
        {
            get { return box.ShowUpDown; }
            set { box.ShowUpDown = value; }
        }

        /// <summary>
        /// Hides the base Text with a read-only formatted value: with CustomFormat "yyyy-MM", the
        /// first of May 2020 reads "2020-05". Through this type, Text cannot be set.
        /// </summary>
        public new string Text
        {
            get { return Value.ToString(CustomFormat); }
        }
    }
}
