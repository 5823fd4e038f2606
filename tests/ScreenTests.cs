/*
 * Drives the MXCartaPorteGen screen end to end through Program.Open against an in-memory service.
 * Each test finds controls by name and clicks the host toolbar's tools, then checks either what
 * the service recorded (LastRun, Tasks) or what the pack text box shows. xUnit creates a new
 * ScreenTests instance for each test, so each test gets its own service, and saved defaults and
 * tasks do not carry over between tests.
 */
using System;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.UI.Proc.MXCartaPorteGen;
using Host;
using Ice.Lib.App;
using Ice.UI.FormFunctions;
using Xunit;

public class ScreenTests
{
    private readonly MXCartaPorteGenService service = new MXCartaPorteGenService();

    private EpiBaseForm Show(params string[] args)
    {
        EpiBaseForm form = (EpiBaseForm)Program.Open(this.service, args);
        form.Show();
        return form;
    }

    private static TextBox PackNum(Form form)
    {
        return (TextBox)form.Controls.Find("txtPackNum", true)[0];
    }

    private static void Click(Form form, string tool)
    {
        ((ToolStrip)form.Controls.Find("tools", true)[0]).Items[tool].PerformClick();
    }

    [Fact]
    public void OpensWithThePackNumFieldShowingTheDefaults()
    {
        using (EpiBaseForm form = this.Show())
        {
            Assert.Equal("Pack Num:", form.Controls.Find("lblPackNum", true)[0].Text);
            // The screen opens with a single parameter row, and the process runs with that first
            // row.
            Assert.Equal(1, form.Trans.ReportParmsView.CurrentDataRow.Table.Rows.Count);
            Assert.Equal("", PackNum(form).Text);
        }
    }

    [Fact]
    public void SubmitRunsWithTheTypedPack()
    {
        using (EpiBaseForm form = this.Show())
        {
            // Setting Text only changes the box. Submit's ReportParmsView.Update copies the text
            // into the row before the process runs.
            PackNum(form).Text = "1001";
            Click(form, "Submit");
            Assert.Equal("1001", this.service.LastRun.MXCartaPorteGenParam.Rows[0]["PackNum"]);
        }
    }

    [Fact]
    public void OpensFilledForAShipment()
    {
        using (EpiBaseForm form = this.Show("1", "4004", "7", "PP1"))
        {
            Assert.Equal("4004", PackNum(form).Text);
            Click(form, "Submit");
            // The launch values arrive as strings. The form's OnLoad parses the first and third
            // back to int, so the row holds 1 and 7 as numbers, not as text.
            Assert.Equal(new object[] { 1, "4004", 7, "PP1" }, this.service.LastRun.MXCartaPorteGenParam.Rows[0].ItemArray);
        }
    }

    [Fact]
    public void AgentTaskParametersComeBack()
    {
        using (EpiBaseForm form = this.Show())
        {
            PackNum(form).Text = "2002";
            // SubmitToAgent first runs ReportParmsView.Update, which moves the typed 2002 into the
            // row before the service stores its copy.
            form.Trans.SubmitToAgent("A1", 5, 7);
            form.Trans.ClearDataSets();
            // The value read back comes from the copy the service stored at submit time, not from
            // the cleared data.
            form.Trans.GetParamsFromAgent("A1", 5, 7);
            Assert.Equal("2002", form.Trans.ReportParmsView.CurrentDataRow["PackNum"]);
            Assert.Equal("2002", PackNum(form).Text);
            Assert.Equal("Erp.UIProc.MXCartaPorteGen", this.service.Tasks[Tuple.Create("A1", 5L, 7)].Item1);

            // No task (A1, 5, 8) was submitted, so the service returns an empty dataset. The test
            // checks that loading it still leaves 2002 in the current row.
            form.Trans.GetParamsFromAgent("A1", 5, 8);
            Assert.Equal("2002", form.Trans.ReportParmsView.CurrentDataRow["PackNum"]);
        }
    }

    [Fact]
    public void ClearRestoresTheSavedDefaults()
    {
        using (EpiBaseForm form = this.Show())
        {
            PackNum(form).Text = "5";
            // Clear reloads new parameters and then lays any saved defaults over them. With
            // nothing saved yet, the box goes back to empty.
            Click(form, "Clear");
            Assert.Equal("", PackNum(form).Text);

            PackNum(form).Text = "3003";
            Click(form, "Save Defaults");
            PackNum(form).Text = "5";
            // Save Defaults stored 3003, so Clear now restores 3003 rather than an empty value.
            Click(form, "Clear");
            Assert.Equal("3003", PackNum(form).Text);
        }
    }

    [Fact]
    public void TokenListNamesTheTokensOfAKnownType()
    {
        using (EpiBaseForm form = this.Show())
        {
            Assert.Contains("Today", form.Trans.GetTokenList("Date").Split('~'));
            Assert.Equal("", form.Trans.GetTokenList("NoSuchType"));
        }
    }

    [Fact]
    public void ConnectingWithoutASessionThrows()
    {
        MXCartaPorteGenAdapter adapter = new MXCartaPorteGenAdapter(new Transaction(new Launch()));
        // The Launch's Session was never set, so the transaction has no session to connect with,
        // and BOConnect is expected to throw ApplicationException.
        Assert.Throws<ApplicationException>(() => adapter.BOConnect());
    }
}
