using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using SqlRun;
using WMS.Class;

namespace SelectForms
{
    /// <summary>
    /// A titled picker box. Enter runs Proc with @type = ProcType and ProcParam = the typed text
    /// (and RelationKey = the relation value where set); one row is taken at once, several are
    /// listed to pick one. The box then shows the row's ProcText and Text returns its ProcKey.
    /// </summary>
    public class UcSelectTextBox : UcTitleControl<TextBox>
    {
        string key = "";
        string relationValue;

        public event EventHandler SetValueOver;

        public string Proc { get; set; }
        public string ProcType { get; set; }
        public string ProcParam { get; set; }
        public string ProcKey { get; set; }
        public string ProcText { get; set; }
        public string RelationKey { get; set; }

        public UcSelectTextBox()
        {
            // Typed text is no picked value until Enter takes a row.
            box.TextChanged += (sender, e) => key = "";
            box.KeyDown += Box_KeyDown;
        }

        public void SetRelationValue(string value)
        {
            relationValue = value;
        }

        public override string Text
        {
            get { return key; }
            set
            {
                box.Text = value;
                key = value;
            }
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
            {
                return;
            }
            try
            {
                List<SqlParameter> parameters = new List<SqlParameter>
                {
                    new SqlParameter("@type", ProcType),
                    new SqlParameter(ProcParam, box.Text)
                };
                if (!string.IsNullOrEmpty(RelationKey))
                {
                    parameters.Add(new SqlParameter(RelationKey, relationValue));
                }
                DataTable dt = new SqlExec(WMS.PubVar.sqlstr).RunProcedureDR(Proc, parameters.ToArray());
                DataRow row = dt.Rows.Count == 1 ? dt.Rows[0] : dt.Rows.Count > 1 ? FrmSelectRow.Pick(dt, Title) : null;
                if (row == null)
                {
                    return;
                }
                box.Text = row[ProcText].ToString();
                key = row[ProcKey].ToString();
                SetValueOver?.Invoke(this, new UtxtEventArg { DataRow = row });
            }
            catch (Exception ex)
            {
                LogHelper.WriteErrorMsg(Title, ex, true);
            }
        }

        public class UtxtEventArg : EventArgs
        {
            public DataRow DataRow { get; set; }
        }
    }
}
