using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxActiveQueryBuilderXControls;

/// <summary>
/// A form that hosts the query-builder control as the Windows Forms designer lays it out, with a
/// read-only text box beside it that shows the formatted SQL, or the control's last error.
/// </summary>
public class QueryBuilderForm : Form
{
    private readonly AxActiveQueryBuilderX queryBuilder = new AxActiveQueryBuilderX();
    private readonly TextBox sqlText = new TextBox();

    public QueryBuilderForm()
    {
        ((ISupportInitialize)this.queryBuilder).BeginInit();
        this.SuspendLayout();
        this.queryBuilder.Dock = DockStyle.Fill;
        this.queryBuilder.OnSQLChanged += (sender, e) => this.sqlText.Text = this.queryBuilder.FormattedSQL;
        this.queryBuilder.OnError += (sender, e) => this.sqlText.Text = e.aErrorText;
        this.sqlText.Dock = DockStyle.Right;
        this.sqlText.Multiline = true;
        this.sqlText.ReadOnly = true;
        this.sqlText.Width = 300;
        this.Controls.Add(this.queryBuilder);
        this.Controls.Add(this.sqlText);
        this.ClientSize = new System.Drawing.Size(900, 500);
        this.Text = "Query builder";
        ((ISupportInitialize)this.queryBuilder).EndInit();
        this.ResumeLayout(false);
    }

    [STAThread]
    private static void Main()
    {
        Application.Run(new QueryBuilderForm());
    }
}
