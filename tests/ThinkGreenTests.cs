using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using SS.Europa.Common;
using Xunit;
using Application = Microsoft.Office.Interop.Outlook.Application;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ThinkGreen.Tests
{
    /// <summary>
    /// Through ThisAddIn as the stand-in Outlook loads it, once a process as in Outlook, with the
    /// windows driven as a user would. Printing is a "printed: name" line on standard output.
    /// </summary>
    public class ThinkGreenTests : IDisposable
    {
        private const string Profile = "ThinkGreen tests";
        private const string OtherProfile = "ThinkGreen tests, other profile";
        /// <summary>
        /// Started once, when the class is first used, and shared by all tests, because the add-in
        /// is loaded once a process; tests therefore run one at a time.
        /// </summary>
        private static readonly Application Outlook = Start();
        /// <summary>
        /// Receives everything written to the console, so each "printed:" line the host writes
        /// lands here.
        /// </summary>
        private readonly StringWriter _output = new StringWriter();
        /// <summary>
        /// Set by Prompts to "title: message" of the last prompt it answered, or null when that
        /// dialog had no message label.
        /// </summary>
        private string _prompt;

        public ThinkGreenTests()
        {
            // The false argument lets the deletion pass quietly when a key is not there, so each
            // test starts with neither profile configured.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Elneto Software Europa - " + Profile, false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Elneto Software Europa - " + OtherProfile, false);
            Console.SetOut(_output);
            // The previous test's Dispose closed the main window; Display builds a new one because
            // the old one is disposed.
            Outlook.ActiveExplorer().Display();
        }

        public void Dispose()
        {
            // Copied to a list first, because closing a form removes it from OpenForms while the
            // loop runs.
            foreach (Form window in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                window.Close();
            }
        }

        [Fact]
        public void StartLoadsRibbonAndHandsOutlookToThinkGreen()
        {
            // The other profile gets a different message, so the prompt text below proves that the
            // add-in reads the current profile's settings.
            Store(OtherProfile, "1", "Other profile's message");
            Store(Profile, "1", "Save paper");

            // Opening the first item and clicking Print shows one prompt; continuing prints the
            // item, so the output is "printed: Project plan".
            Assert.Equal(1, Prompts("cmdContinue", delegate { Click(OpenItem(), "FilePrint"); }));
            Assert.Equal("Think Green: Save paper", _prompt);
            Assert.Equal("printed: Project plan\n", Printed());
        }

        [Fact]
        public void ItemWindowPrintsOnlyWhenPromptContinuedOrOff()
        {
            Store(Profile, "1", "Save paper");
            Form item = OpenItem();
            // Cancelling the first Quick Print prints nothing and continuing the second prints
            // once, which gives the single line checked next.
            Assert.Equal(1, Prompts("cmdCancel", delegate { Click(item, "FilePrintQuick"); }));
            Assert.Equal(1, Prompts("cmdContinue", delegate { Click(item, "FilePrintQuick"); }));
            Assert.Equal("printed: Project plan\n", Printed());

            // Without the argument false this throws if the key is missing; here it was just
            // written, so it is there.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Elneto Software Europa - " + Profile);
            // With no settings stored, no prompt shows even though the answer would be Cancel, and
            // the item prints.
            Assert.Equal(0, Prompts("cmdCancel", delegate { Click(item, "FilePrint"); }));
            Assert.Equal("printed: Project plan\n", Printed());
        }

        [Fact]
        public void MainWindowPrintButtonAndMenusPrompt()
        {
            Store(Profile, "1", "Save paper");
            Form explorer = Window("Explorer");
            Assert.Equal(1, Prompts("cmdContinue", delegate { Click(explorer, "Print"); }));
            // Cancelled from the list's context menu, so only the toolbar Print above and the
            // attachment print below reach the output.
            Assert.Equal(1, Prompts("cmdCancel", delegate { ClickMenu(explorer, "Items"); }));
            Assert.Equal(1, Prompts("cmdContinue", delegate { ClickMenu(OpenItem(), "Attachments"); }));
            Assert.Equal("printed: Project plan\nprinted: plan.doc\n", Printed());

            // With "0" stored the prompt is switched off, so the context menu prints straight
            // away.
            Store(Profile, "0", "Save paper");
            Assert.Equal(0, Prompts("cmdCancel", delegate { ClickMenu(explorer, "Items"); }));
            Assert.Equal("printed: Project plan\n", Printed());
        }

        [Fact]
        public void CtrlPPromptsOnceAndReissuesPrintOnce()
        {
            Store(Profile, "1", "Save paper");
            Form explorer = Window("Explorer");
            // Cancelling the prompt swallows the keystroke and prints nothing; continuing prints
            // exactly once.
            Assert.Equal(1, Prompts("cmdCancel", delegate { PressCtrlP(explorer); }));
            Assert.Equal(1, Prompts("cmdContinue", delegate { PressCtrlP(explorer); }));
            Assert.Equal("printed: Project plan\n", Printed());

            Form item = OpenItem();
            Assert.Equal(1, Prompts("cmdContinue", delegate { PressCtrlP(item); }));
            Assert.Equal("printed: Project plan\n", Printed());
            Assert.Equal(1, Prompts("cmdCancel", delegate { Click(item, "FilePrintQuick"); }));
            // Cancel on Quick Print leaves the output empty, so nothing from the earlier Ctrl+P
            // was printed a second time.
            Assert.Equal("", Printed());
        }

        [Fact]
        public void OptionsPageStoresProfileValuesForNextPrint()
        {
            Store(OtherProfile, "0", "Other profile's message");
            // Each starts opposite to the value expected, so the assertions below can only pass if
            // the page really set them.
            bool checkedAtOpen = true, editableAtOpen = true, applyAfterChange = false;
            string textAtOpen = null;
            Prompts("OK", OpenOptions, delegate(Form options)
            {
                CheckBox enabled = (CheckBox)options.Controls.Find("chkEnabled", true)[0];
                TextBox message = (TextBox)options.Controls.Find("txtConfirmationText", true)[0];
                checkedAtOpen = enabled.Checked;
                editableAtOpen = message.Enabled;
                textAtOpen = message.Text;
                Click(options, "Apply");
                enabled.Checked = true;
                // Leading and trailing spaces are added here; the prompt later shows the text
                // without them.
                message.Text = "  Print on both sides  ";
                applyAfterChange = options.Controls.Find("Apply", true)[0].Enabled;
                Click(options, "Apply");
            });
            Assert.False(checkedAtOpen);
            Assert.False(editableAtOpen);
            Assert.Equal("Are you sure?", textAtOpen);
            Assert.True(applyAfterChange);
            // Only the current profile's page was changed, so the other profile still holds "0".
            Assert.Equal("0", ConfigStore.GetSetting("Elneto Software Europa - " + OtherProfile, "ThinkGreen", "Enabled", null));

            Assert.Equal(1, Prompts("cmdCancel", delegate { Click(Window("Explorer"), "Print"); }));
            Assert.Equal("Think Green: Print on both sides", _prompt);
        }

        [Fact]
        public void OptionsSecondApplyWithNothingChangedWritesNothing()
        {
            Prompts("OK", OpenOptions, delegate(Form options)
            {
                ((CheckBox)options.Controls.Find("chkEnabled", true)[0]).Checked = true;
                Click(options, "Apply");
                // Written after Apply and before OK; OK applies only pages that report themselves
                // dirty, and the page is clean after Apply, so this "0" survives.
                Store(Profile, "0", "Changed elsewhere");
            });
            Assert.Equal("0", ConfigStore.GetSetting("Elneto Software Europa - " + Profile, "ThinkGreen", "Enabled", null));
        }

        private static Application Start()
        {
            Application outlook = new Application(Profile);
            outlook.LoadAddIn(new ThisAddIn());
            return outlook;
        }

        private static void Store(string profile, string enabled, string message)
        {
            ConfigStore.SaveSetting("Elneto Software Europa - " + profile, "ThinkGreen", "Enabled", enabled);
            ConfigStore.SaveSetting("Elneto Software Europa - " + profile, "ThinkGreen", "Message", message);
        }

        private string Printed()
        {
            // Carriage returns are dropped so that expected text with "\n" matches on any
            // platform's line ending; clearing the buffer means each call sees only new output.
            string printed = _output.ToString().Replace("\r", "");
            _output.GetStringBuilder().Clear();
            return printed;
        }

        private static Form Window(string name)
        {
            return System.Windows.Forms.Application.OpenForms[name];
        }

        private static Form OpenItem()
        {
            ((MailItem)((ListBox)Window("Explorer").Controls["Items"]).Items[0]).Display();
            // Found by form name, which Host.Window sets to the tag's type name, so the item
            // window is named "Inspector".
            return Window("Inspector");
        }

        private static void Click(Control window, string name)
        {
            // A searches all nested controls for a button first; only when none has that name does
            // it look through the window's tool strips and menus.
            Control[] buttons = window.Controls.Find(name, true);
            if (buttons.Length > 0)
            {
                ((Button)buttons[0]).PerformClick();
                return;
            }
            foreach (ToolStrip strip in window.Controls.OfType<ToolStrip>())
            {
                foreach (ToolStripItem item in strip.Items.Find(name, true))
                {
                    item.PerformClick();
                }
            }
        }

        private static void OpenOptions()
        {
            MenuStrip menu = Window("Explorer").Controls.OfType<MenuStrip>().Single();
            ((ToolStripMenuItem)menu.Items[0]).DropDownItems["Options"].PerformClick();
        }

        /// <summary>
        /// Right-clicks the list's selection and chooses Print.
        /// </summary>
        private static void ClickMenu(Form window, string list)
        {
            ListBox items = (ListBox)window.Controls[list];
            items.SelectedIndex = 0;
            // Showing the menu raises Opening, which builds its items, so Print exists only after
            // this call; the menu is closed again before the click.
            items.ContextMenuStrip.Show(items, 0, 0);
            ToolStripItem[] print = items.ContextMenuStrip.Items.Find("Print", false);
            items.ContextMenuStrip.Close();
            print[0].PerformClick();
        }

        private static void PressCtrlP(Form window)
        {
            // Sends a real Ctrl+P keystroke to the window's handle so it passes through the
            // message filters; pumping messages while the process runs keeps this thread answering
            // the window.
            using (Process xdotool = Process.Start("xdotool", "windowfocus --sync " + window.Handle + " key ctrl+p"))
            {
                while (!xdotool.WaitForExit(10))
                {
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            // Keeps pumping for another 500 ms so the key's effects, such as a prompt and the
            // reissued print, run before the test checks the output.
            for (Stopwatch wait = Stopwatch.StartNew(); wait.ElapsedMilliseconds < 500; System.Threading.Thread.Sleep(10))
            {
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs the action, answering each Think Green prompt that shows with the named button
        /// (or each other dialog through answer); returns how many showed.
        /// </summary>
        private int Prompts(string button, Action action, Action<Form> answer = null)
        {
            int shown = 0;
            Form last = null;
            // A Windows Forms timer ticks on this thread, also inside the message loop of a modal
            // dialog opened by action, which is how the dialog gets answered while action is still
            // running.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    Form dialog = Window(answer == null ? "UserAlert" : "Options");
                    // The same dialog stays open across several ticks; comparing with last counts
                    // it once and answers it once.
                    if (dialog != null && dialog != last)
                    {
                        last = dialog;
                        shown++;
                        Control[] labels = dialog.Controls.Find("lblMessage", true);
                        // A dialog without lblMessage leaves _prompt null, so an earlier prompt's
                        // text never carries over.
                        _prompt = labels.Length > 0 ? dialog.Controls.Find("lblTitle", true)[0].Text + ": " + labels[0].Text : null;
                        if (answer != null)
                        {
                            answer(dialog);
                        }
                        // Clicking the named button closes the dialog, which lets action return.
                        Click(dialog, button);
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}
