using System;
using System.Windows.Forms;

namespace SelectForms
{
    /// <summary>
    /// A titled date picker; Text is the value in CustomFormat.
    /// </summary>
    public class UcDateTimePicker : UcTitleControl
    {
        readonly DateTimePicker dtpValue;

        public UcDateTimePicker() : this(new DateTimePicker { Format = DateTimePickerFormat.Custom })
        {
        }

        UcDateTimePicker(DateTimePicker dtpValue) : base(dtpValue)
        {
            this.dtpValue = dtpValue;
        }

        public DateTime Value
        {
            get { return dtpValue.Value; }
            set { dtpValue.Value = value; }
        }

        public string CustomFormat
        {
            get { return dtpValue.CustomFormat; }
            set { dtpValue.CustomFormat = value; }
        }

        public bool ShowUpDown
        {
            get { return dtpValue.ShowUpDown; }
            set { dtpValue.ShowUpDown = value; }
        }

        public new string Text
        {
            get { return Value.ToString(CustomFormat); }
        }
    }
}
