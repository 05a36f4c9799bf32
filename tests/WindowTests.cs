/*
 * Covers MainForm's outer shell: how view buttons swap the list's column model and toolbar, how
 * settings pages and the log replace the list, and how the queue panel, resizing, tray, closing
 * prompt, info menu, hover effects, log box and help buttons behave. No mail server is involved;
 * each test opens its own form with Gui.Open and reaches controls by name with Get and handlers
 * with Call. Message boxes are recorded in Gui.Messages and answered with Gui.Answer. One test
 * passes start-up arguments from a second SingleInstance to the first over a loopback port.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ralrovan.SingleInstancing;
using ralrovan.UIComponents;
using Xunit;
using XPTable.Models;

namespace ralrovan.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartShowsSideGroupsToolbarAndList()
        {
            using (MainForm form = Gui.Open())
            {
                XPPanelGroup group = form.Get<XPPanelGroup>("xpPanelGroup1");
                // Sorting by Top gives the panels in screen order, whatever their order in
                // Controls.
                string[] captions = group.Controls.OfType<XPPanel>().OrderBy(p => p.Top).Select(p => p.Caption).ToArray();
                Assert.Equal(new[] { "Widok:", "Narzędzia:", "Ustawienia:", "Pomoc:" }, captions);
                Assert.True(form.Get<ToolStrip>("ListaToolStrip").Visible);
                Table lista = form.Get<Table>("Lista");
                Assert.True(lista.Visible);
                Assert.Equal("Nazwa", lista.ColumnModel.Columns[0].Text);
            }
        }

        [Fact]
        public void LaterStartHandsItsArgumentsOver()
        {
            // Port 0 lets the system choose a free port; the probe is stopped so SingleInstance
            // can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            using (MainForm form = Gui.Open())
            using (SingleInstance first = new SingleInstance(port))
            {
                Assert.True(first.IsFirst);
                first.Listen(form);
                // Minimizing first lets the later restore show that the handed-over arguments
                // reached the form.
                form.WindowState = FormWindowState.Minimized;
                using (SingleInstance second = new SingleInstance(port))
                {
                    Assert.False(second.IsFirst);
                    // The second instance finds the port taken and sends its arguments to the
                    // first, which restores the window.
                    second.Send(new[] { "plik.hashcode" });
                }
                Assert.True(Gui.Wait(() => form.WindowState == FormWindowState.Normal));
            }
        }

        [Fact]
        public void EachViewButtonShowsItsModelsToolbarAndPage()
        {
            using (MainForm form = Gui.Open())
            {
                Table lista = form.Get<Table>("Lista");
                // For each view: the button to press, the column model Lista must then use, and
                // the one toolbar that must be visible.
                var views = new[] {
                    new { Button = "activeButton", Columns = "ListaColumns", Bar = "ListaToolStrip" },
                    new { Button = "queueButton", Columns = "QueueColumns", Bar = "QueueToolStrip" },
                    new { Button = "doneButton", Columns = "DoneColumns", Bar = "DownloadedToolStrip" },
                    new { Button = "uploadButton", Columns = "UploadColumns", Bar = "ListaToolStrip" },
                    new { Button = "uploadQueueButton", Columns = "UploadQueueColumns", Bar = "QueueToolStrip" },
                    new { Button = "uploadedButton", Columns = "UploadedColumns", Bar = "UploadedToolStrip" },
                    new { Button = "wyszukiwarkaButton", Columns = "SearchColumns", Bar = "SearchToolStrip" } };
                string[] bars = { "ListaToolStrip", "QueueToolStrip", "UploadedToolStrip", "LogToolStrip", "DownloadedToolStrip", "SearchToolStrip" };
                foreach (var view in views)
                {
                    form.Get<Button>(view.Button).PerformClick();
                    Assert.Same(form.Get<ColumnModel>(view.Columns), lista.ColumnModel);
                    // Exactly one toolbar is visible after each view button; activeButton and
                    // uploadButton share ListaToolStrip.
                    Assert.Equal(new[] { view.Bar }, bars.Where(b => form.Get<ToolStrip>(b).Visible).ToArray());
                    Assert.True(form.Get<SplitContainer>("splitContainer1").Visible);
                }
                form.Get<Button>("logButton").PerformClick();
                Assert.True(form.Get<RichTextBox>("LogBox").Visible);
                Assert.False(form.Get<SplitContainer>("splitContainer1").Visible);
                // Each settings button shows its panel, hides the list area and hides every
                // toolbar.
                var pages = new[] { new[] { "button1", "SettingsPanel" }, new[] { "button10", "UploadSettingsPanel" }, new[] { "button7", "SettingsSearchPanel" }, new[] { "button20", "SettingsTemplatesPanel" } };
                foreach (string[] page in pages)
                {
                    form.Get<Button>(page[0]).PerformClick();
                    Assert.True(form.Get<Panel>(page[1]).Visible);
                    Assert.False(form.Get<SplitContainer>("splitContainer1").Visible);
                    Assert.DoesNotContain(bars, b => form.Get<ToolStrip>(b).Visible);
                }
            }
        }

        [Fact]
        public void QueuePanelFollowsItsSetting()
        {
            using (MainForm form = Gui.Open())
            {
                SplitContainer split = form.Get<SplitContainer>("splitContainer1");
                form.Get<Button>("activeButton").PerformClick();
                Assert.False(split.Panel2Collapsed);
                // The queue panel under the active list shows the QueueItems model.
                Assert.Same(form.Get<TableModel>("QueueItems"), form.Get<Table>("Queue").TableModel);
                // With the setting cleared, the queue panel stays collapsed for both the upload
                // and done views.
                form.Get<CheckBox>("SettingsShowUploadQueue").Checked = false;
                form.Get<Button>("uploadButton").PerformClick();
                Assert.True(split.Panel2Collapsed);
                form.Get<Button>("doneButton").PerformClick();
                Assert.True(split.Panel2Collapsed);
            }
        }

        [Fact]
        public void LargerWindowGivesTheListMoreRoomAndSplitterIsKept()
        {
            using (MainForm form = Gui.Open())
            {
                Table lista = form.Get<Table>("Lista");
                // The first tick sets the starting width that the second tick is compared with.
                form.Call("UpdateSizeTimer_Tick");
                int width = lista.Width;
                form.ClientSize = new System.Drawing.Size(form.ClientSize.Width + 200, form.ClientSize.Height + 100);
                form.Call("UpdateSizeTimer_Tick");
                // The list takes all 200 extra pixels of width.
                Assert.Equal(width + 200, lista.Width);
                SplitContainer split = form.Get<SplitContainer>("splitContainer1");
                split.SplitterDistance = 150;
                // The moved splitter position is stored as text under "splitter" in the settings.
                form.Call("splitContainer1_SplitterMoved", new SplitterEventArgs(0, 0, 0, 150));
                Assert.Equal("150", form.Get<System.Collections.Generic.Dictionary<string, string>>("ustawienia")["splitter"]);
            }
        }

        [Fact]
        public void MinimizedToTrayHidesAndDoubleClickRestores()
        {
            using (MainForm form = Gui.Open())
            {
                form.Get<CheckBox>("SettingsMinimizeToTray").Checked = true;
                form.WindowState = FormWindowState.Minimized;
                Assert.True(Gui.Wait(() => !form.Visible));
                Assert.True(form.Get<NotifyIcon>("trayIcon").Visible);
                form.Call("trayIcon_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                // On failure the message shows the actual visibility and window state.
                Assert.True(Gui.Wait(() => form.Visible && form.WindowState == FormWindowState.Normal, 5), form.Visible + " " + form.WindowState);
            }
        }

        [Fact]
        public void ClosingAsksAndNoKeepsTheWindowWhileZakonczEnds()
        {
            // Not wrapped in using, since a confirmed close disposes the form itself.
            MainForm form = Gui.Open();
            form.Get<CheckBox>("SettingsAskWhenClosing").Checked = true;
            // Answering No to the closing question keeps the form alive after one message.
            Gui.Answer = DialogResult.No;
            form.Get<ToolStripMenuItem>("zakonczToolStripMenuItem").PerformClick();
            Assert.Single(Gui.Messages);
            Assert.False(form.IsDisposed);
            Gui.Answer = DialogResult.Yes;
            form.Get<ToolStripMenuItem>("zakonczToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void InfoShowsTheSummaryWhileOpen()
        {
            using (MainForm form = Gui.Open())
            {
                form.Call("infoTS_Opened");
                Assert.Contains("Wszystkich zadań", form.Get<ToolStripMenuItem>("info").Text);
                // Closing the menu puts the "Loading..." text back.
                form.Call("infoTS_Closed", new ToolStripDropDownClosedEventArgs(ToolStripDropDownCloseReason.CloseCalled));
                Assert.Equal("Loading...", form.Get<ToolStripMenuItem>("info").Text);
            }
        }

        [Fact]
        public void HoverHighlightsAndHeaderDoubleClickFitsTheColumn()
        {
            using (MainForm form = Gui.Open())
            {
                Button log = form.Get<Button>("logButton");
                System.Drawing.Color before = log.ForeColor;
                // The third argument is passed to the handler as sender.
                form.Call("logButton_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0), log);
                Assert.NotEqual(before, log.ForeColor);
                form.Call("logButton_MouseLeave", null, log);
                Assert.Equal(before, log.ForeColor);
                Button browse = form.Get<Button>("button2");
                form.Call("button2_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 1, 1, 0), browse);
                // Hovering over button2 sets its back color to its own mouse-over color.
                Assert.Equal(browse.FlatAppearance.MouseOverBackColor, browse.BackColor);

                Table lista = form.Get<Table>("Lista");
                lista.TableModel.Rows.Add(new Row(new[] { new string('x', 80), "1 MB" }));
                Column name = lista.ColumnModel.Columns[0];
                name.Width = 20;
                // Double-clicking the header of a 20-pixel column widens it past the width of the
                // 80-character name.
                form.Call("Lista_HeaderDoubleClick", new XPTable.Events.HeaderMouseEventArgs(name, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)), lista);
                Assert.True(name.Width > TextRenderer.MeasureText(new string('x', 80), lista.Font).Width);
            }
        }

        [Fact]
        public void LogIsWrittenSavedAndCleared()
        {
            using (MainForm form = Gui.Open())
            {
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
                // The save dialog is answered with a unique temp file, which is deleted after
                // reading.
                form.Okno = dialog => { ((SaveFileDialog)dialog).FileName = file; return DialogResult.OK; };
                form.Log("pierwsza linia");
                form.Get<ToolStripButton>("saveLog").PerformClick();
                Assert.Contains("pierwsza linia", File.ReadAllText(file));
                File.Delete(file);
                form.Get<ToolStripButton>("clearLog").PerformClick();
                Assert.Equal("", form.Get<RichTextBox>("LogBox").Text);
                string opened = null;
                // Replacing Uruchom records the clicked link instead of opening it.
                form.Uruchom = target => { opened = target; return null; };
                form.Call("LogBox_LinkClicked", new LinkClickedEventArgs("http://127.0.0.1/"));
                Assert.Equal("http://127.0.0.1/", opened);
            }
        }

        [Fact]
        public void HelpButtonsShowTipsInTurnAndTheVersion()
        {
            using (MainForm form = Gui.Open())
            {
                form.Get<Button>("button18").PerformClick();
                form.Get<Button>("button18").PerformClick();
                // Two clicks on the tips button show two different tips.
                Assert.Equal(2, Gui.Messages.Distinct().Count());
                form.Get<Button>("button5").PerformClick();
                Assert.Contains(Application.ProductVersion, Gui.Messages.Last());
            }
        }
    }
}
