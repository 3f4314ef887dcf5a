/*
 * Drives each storm-water panel end to end through the WinForms shell that
 * ExampleShell.Program.CreateShell builds on a root WorkItem. Each test opens a tool from the
 * second top-level menu, fills controls found by name and clicks btnOK, then checks the line the
 * engine printed and whether the window closed. Every instance gets its own temporary folder with
 * a grid file, a shape file and one path that is never created, and the shell is given all three
 * as layers. The constructor redirects console output into a buffer, and Dispose puts it back,
 * closes all forms and deletes the folder. Tests must not run in parallel, which the assembly
 * attribute in PresenterTests ensures, because Console.Out and Application.OpenForms are shared by
 * the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LANNOLOR.Amelia.Infrastructure.Interface;
using LANNOLOR.Amelia.Tools.Engines;
using LANNOLOR.Amelia.Tools.Interface.Services;
using Microsoft.Practices.CompositeUI;
using Xunit;

namespace StormWaterTool.Tests
{
    /// <summary>Each job through the example shell and the module, as a user works the panels.</summary>
    public class PanelTests : IDisposable
    {
        /// <summary>
        /// The root the shell is built on: tests reach the registered engines through its Services
        /// and fire StatusUpdate on its EventTopics as an engine would.
        /// </summary>
        private readonly WorkItem _root = new WorkItem();
        private readonly Form _main;
        /// <summary>
        /// A fresh GUID-named folder keeps the files of one test instance apart from those of any
        /// other run.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly string _dem, _sections, _missing;
        /// <summary>
        /// Captured before the constructor redirects Console.Out, so that Dispose can restore the
        /// real writer.
        /// </summary>
        private readonly TextWriter _console = Console.Out;
        private readonly StringWriter _out = new StringWriter();

        public PanelTests()
        {
            // The files must exist before CreateShell, which is handed their paths. _missing is
            // only a path, so the panels can be shown a layer whose file is absent.
            Directory.CreateDirectory(_dir);
            _dem = Create("dem.dfs2");
            _sections = Create("sections.shp");
            _missing = Path.Combine(_dir, "missing.shp");
            _main = ExampleShell.Program.CreateShell(_root, new[] { _dem, _sections, _missing });
            _main.Show();
            // Redirected only after the shell is built and shown, so the buffer holds what the
            // panels' engines print and not anything written during start-up.
            Console.SetOut(_out);
        }

        public void Dispose()
        {
            Console.SetOut(_console);
            // ToArray takes a snapshot first, because closing a form removes it from OpenForms
            // while the loop would still be enumerating it.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                form.Close();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The file stays empty: the tests depend on the path existing and on its extension, not on
        /// its contents.
        /// </summary>
        private string Create(string name)
        {
            string path = Path.Combine(_dir, name);
            File.WriteAllText(path, "");
            return path;
        }

        /// <summary>
        /// Gives null when no open form has exactly this title. Tests use that null to prove a
        /// panel has closed.
        /// </summary>
        private Form Window(string title)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title);
        }

        /// <summary>
        /// Items[1] is taken as the tools menu. Single fails the test when no entry, or more than
        /// one, carries the title. Controls[0] of the new window is the panel's view.
        /// </summary>
        private Control Open(string title)
        {
            ToolStripMenuItem tools = (ToolStripMenuItem)_main.MainMenuStrip.Items[1];
            tools.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == title).PerformClick();
            return Window(title).Controls[0];
        }

        /// <summary>
        /// Find with true searches nested containers too. Single fails on a missing or repeated
        /// name, and the cast fails on a control of another type.
        /// </summary>
        private static T Get<T>(Control view, string name) where T : Control
        {
            return (T)view.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Setting Text in code is enough to make the panel re-check its inputs, as the RunEnabled
        /// assertions after each call show.
        /// </summary>
        private static void Type(Control view, string name, string text)
        {
            Get<TextBox>(view, name).Text = text;
        }

        private bool RunEnabled(Control view)
        {
            return Get<Button>(view, "btnOK").Enabled;
        }

        private void Run(Control view)
        {
            Get<Button>(view, "btnOK").PerformClick();
        }

        /// <summary>
        /// Trim drops the newline that WriteLine adds, so a whole printed line can be compared with
        /// Assert.Equal.
        /// </summary>
        private string Printed()
        {
            return _out.ToString().Trim();
        }

        [Fact]
        public void AutoConnectionHandsTheEngineItsSevenSettingsAndCloses()
        {
            Control view = Open("Auto-connection");
            ComboBox from = Get<ComboBox>(view, "cbxFromNodes"), to = Get<ComboBox>(view, "cbxToNodes");
            object[] nodes = { "<Any>", "Storm water", "Waste water", "Combined" };
            Assert.Equal(nodes, from.Items.Cast<object>());
            Assert.Equal(nodes, to.Items.Cast<object>());
            Assert.Equal("msm_Orifice", Get<ComboBox>(view, "cbxLinkType").Text);

            // A negative radius and a non-number both keep Run disabled; only 2.5 enables it.
            Type(view, "txtRadius", "-1");
            Assert.False(RunEnabled(view));
            Type(view, "txtRadius", "abc");
            Assert.False(RunEnabled(view));
            Type(view, "txtRadius", "2.5");
            Assert.True(RunEnabled(view));

            // Indices are passed to the engine as they are: "Waste water" at index 2 prints
            // fromNodes=2, and link type index 1 prints msm_Weir.
            from.SelectedIndex = 2;
            to.SelectedIndex = 1;
            Get<ComboBox>(view, "cbxLinkType").SelectedIndex = 1;
            Type(view, "tbxLinkPrefix", "L_");
            Type(view, "txtOffset", "0.5");
            Run(view);

            // searchRadiusType prints as nothing, because the panel leaves that setting unset. The
            // successful run then closes the window.
            Assert.Equal("processConnector fromNodes=2 toNodes=1 linkType=msm_Weir searchRadius=2.5 searchRadiusType= linkPrefix=L_ levelOffset=0.5 preview=False", Printed());
            Assert.Null(Window("Auto-connection"));
        }

        [Fact]
        public void CrossSectionsChecksFilesAndPointsAndSetsTheEngineAsThePresenterMapsIt()
        {
            Control view = Open("Cross sections generation");
            ComboBox crs = Get<ComboBox>(view, "cbxCrsLayer"), dem = Get<ComboBox>(view, "cbxDEM");
            // The section list holds both shape paths, including the one with no file; the DEM
            // list holds only the dfs2 path.
            Assert.Equal(new object[] { _sections, _missing }, crs.Items.Cast<object>());
            Assert.Equal(new object[] { _dem }, dem.Items.Cast<object>());

            // Index 1 is _missing, so Run stays disabled until the existing shape file is picked.
            crs.SelectedIndex = 1;
            dem.SelectedIndex = 0;
            Assert.False(RunEnabled(view));
            crs.SelectedIndex = 0;
            Assert.True(RunEnabled(view));
            // Points per section of 1 and 1501 are both rejected. Choosing radMaxDistance makes
            // that field irrelevant and enables Run again.
            Type(view, "txtPointsprCrs", "1");
            Assert.False(RunEnabled(view));
            Type(view, "txtPointsprCrs", "1501");
            Assert.False(RunEnabled(view));
            Get<RadioButton>(view, "radMaxDistance").Checked = true;
            Assert.True(RunEnabled(view));

            Type(view, "txtMaxDistance", "25");
            Type(view, "txtHeight", "4");
            Get<CheckBox>(view, "chkUpdateLinks").Checked = false;
            // The cast reaches the Fail switch on the engine registered in the root's services.
            CrsGenerationEngine engine = (CrsGenerationEngine)_root.Services.Get<ICrsGeneration>();
            engine.Fail = true;
            Run(view);
            // A failed run leaves the window open so the user can retry.
            Assert.NotNull(Window("Cross sections generation"));

            engine.Fail = false;
            Run(view);
            // Comparing invariant strings lets int, double and bool values sit in one array.
            // PointsPerCrs still carries 1501 from the text box. DepthSlot 0.01 and CreateSlot
            // True were never touched, so they are the panel's defaults.
            Assert.Equal(new[] { _sections, _dem, "1", "1501", "25", "4", "0.01", "False", "True" },
                new object[] { engine.CrsShapes, engine.DemLayer, engine.CrsPoints, engine.PointsPerCrs, engine.MaxSegmentLength,
                               engine.WallHeight, engine.DepthSlot, engine.UpdateLinks, engine.CreateSlot }
                    .Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
            // EndsWith rather than Equal, because the buffer still holds the failed run's line
            // ahead of this one.
            Assert.EndsWith("preview=False", Printed());
            Assert.Null(Window("Cross sections generation"));
        }

        [Fact]
        public void LateralSnappingHandsTheEngineTheDemDistanceAndLevelsAndStaysOpenOnFailure()
        {
            Control view = Open("Lateral link snapping");
            Get<ComboBox>(view, "cbxDEM").SelectedIndex = 0;
            // An empty distance is rejected just like a negative one or a non-number.
            foreach (string distance in new[] { "-1", "abc", "" })
            {
                Type(view, "tbxSnappingDistance", distance);
                Assert.False(RunEnabled(view));
            }
            Type(view, "tbxSnappingDistance", "3.5");
            Assert.True(RunEnabled(view));
            // Adding a grid layer refreshes the DEM list and switches Run off. After the refresh,
            // index 0 is still _dem, as the expected line shows.
            ExampleShell.Program.AddLayer(_root, Create("added.dfs2"));
            Assert.False(RunEnabled(view));
            Get<ComboBox>(view, "cbxDEM").SelectedIndex = 0;
            Get<CheckBox>(view, "chkInvertLevels").Checked = false;
            Get<CheckBox>(view, "chkGroundLevels").Checked = true;
            ((LateralSnapEngine)_root.Services.Get<ILateralSnap>()).Fail = true;
            Run(view);
            Assert.NotNull(Window("Lateral link snapping"));

            ((LateralSnapEngine)_root.Services.Get<ILateralSnap>()).Fail = false;
            // The buffer is cleared so the failed run's line is dropped and an exact match is
            // possible.
            _out.GetStringBuilder().Clear();
            Run(view);
            Assert.Equal("DoLateralSnap demFile=" + _dem + " distance=3.5 invertLevels=False groundLevels=True preview=False", Printed());
            Assert.Null(Window("Lateral link snapping"));
        }

        [Fact]
        public void LabellingShowsTheExampleAndHandsTheEngineItsSettingsInOrder()
        {
            Control view = Open("Automatic labelling");
            // Run is off until a layer is chosen and all the fields are valid.
            Assert.False(RunEnabled(view));
            Get<ComboBox>(view, "cbxLayer").SelectedIndex = 1;
            Type(view, "txtPrefix", "MH");
            Type(view, "txtStartNumber", "7");
            Type(view, "txtSuffix", "_A");
            Type(view, "txtDigits", "x");
            Assert.False(RunEnabled(view));
            Type(view, "txtDigits", "3");
            // Prefix "MH", start number 7 padded to 3 digits as "007", then suffix "_A", the same
            // result as FormatLabel with "D3".
            Assert.Equal("MH007_A", Get<Label>(view, "lblExample").Text);
            Run(view);

            // layer=1 is the selected combo index, and exampleText is the preview label's text.
            Assert.Equal("ProcessLabeling layer=1 exampleText=MH007_A prefix=MH suffix=_A startNumber=7 minimumDigits=3 preview=False", Printed());
            Assert.Null(Window("Automatic labelling"));
        }

        [Fact]
        public void ProgressShowsTheBarStepsItAndHidesItWhenFinished()
        {
            ProgressBar bar = Get<ProgressBar>(Open("Lateral link snapping"), "progressBar");
            // "start3" shows the bar and sets its Maximum to the number after "start", matching
            // what LateralSnapEngine fires.
            _root.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("start3"));
            Assert.True(bar.Visible);
            Assert.Equal(3, bar.Maximum);
            _root.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("step 1"));
            Assert.Equal(1, bar.Value);
            // "finished" hides the bar and resets its Value to 0.
            _root.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("finished"));
            Assert.False(bar.Visible);
            Assert.Equal(0, bar.Value);
            // A "start" message with no number is ignored, and the bar stays hidden.
            _root.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("start"));
            Assert.False(bar.Visible);
        }

        [Fact]
        public void AnAddedLayerReachesTheOpenCrossSectionLists()
        {
            Control view = Open("Cross sections generation");
            Get<ComboBox>(view, "cbxCrsLayer").SelectedIndex = 0;
            Get<ComboBox>(view, "cbxDEM").SelectedIndex = 0;
            Assert.True(RunEnabled(view));
            string added = Create("added.shp");
            // An added shape layer reaches the list of a panel that is already open. Run goes off
            // after the refresh, as in the lateral snapping test.
            ExampleShell.Program.AddLayer(_root, added);
            Assert.Contains(added, Get<ComboBox>(view, "cbxCrsLayer").Items.Cast<object>());
            Assert.False(RunEnabled(view));
        }

        [Fact]
        public void CancelClosesTheWindowAndRemovesTheViewAndItsSubscriptions()
        {
            Control view = Open("Auto-connection");
            // Opening the panel adds exactly one child WorkItem, and its view is registered there
            // under "CatchmentView".
            WorkItem workItem = _root.WorkItems.Single();
            Assert.Same(view, workItem.SmartParts.Get("CatchmentView"));
            ProgressBar bar = Get<ProgressBar>(view, "progressBar");
            Get<Button>(view, "btnCancel").PerformClick();
            Assert.Null(Window("Auto-connection"));
            Assert.Null(workItem.SmartParts.Get("CatchmentView"));
            // The bar keeps the WinForms default Maximum of 100, which shows the closed presenter
            // no longer receives StatusUpdate.
            _root.EventTopics["StatusUpdate"].Fire(this, new StatusInfoEventArgs("start3"));
            Assert.Equal(100, bar.Maximum);
        }
    }
}
