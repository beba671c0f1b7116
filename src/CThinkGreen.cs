/*
 * Asks the user to confirm before Outlook prints, when prompting is enabled. SetApplication hooks
 * the Print button of the Standard toolbar, and the Print entries of the item and attachment
 * context menus each time they are shown. Both hooked handlers, the ribbon class and KeyPressed
 * all go through PrintClicked, and a true result from it cancels the print. OverridePrint is
 * shared by KeyPressed and PrintClicked, so a print this class starts itself after a confirmation
 * is not prompted again.
 */
using System.Drawing.Printing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Win32;
using SS.Europa.Common;
using Application = Microsoft.Office.Interop.Outlook.Application;


namespace ThinkGreen
{
    public class CThinkGreen : EuropaBase
    {
        private Microsoft.Office.Core.CommandBarButton _attachButton;
        private Microsoft.Office.Core.CommandBarButton _itemButton;
        private AddInSettings _settings = new AddInSettings();
        private bool OverridePrint;
        private const string MsoPrint = "FilePrint";
        private const string ExPrintToolTip = "Print";
        private const string ExToolbarName = "Standard";
        private const int PrintButtonIndex = 0;

        public CThinkGreen()
        {
            _regSection = "ThinkGreen";
            _appTitle = "Think Green";
        }

        /// <summary>
        /// Reads the current profile's settings, and hooks the main window's Print button and the
        /// Print entry of each item's and attachment's right-click menu.
        /// </summary>
        public override void SetApplication(Application application)
        {
            base.SetApplication(application);
            _settings.RegGroup = "Elneto Software Europa - " + _application.Session.CurrentProfileName;
            // HookPrint returns null when no control's tooltip is "Print". Its result is stored at
            // PrintButtonIndex in the base's _buttons list, which is the button KeyPressed
            // executes.
            _buttons.Insert(PrintButtonIndex, HookPrint(_application.ActiveExplorer().CommandBars[ExToolbarName], _printButton_Click));
            // Each display re-hooks the menu's Print entry and keeps the button in a field, so the
            // wrapper that carries the Click subscription stays referenced.
            _application.ItemContextMenuDisplay += delegate(CommandBar bar, Selection selection) { _itemButton = HookPrint(bar, _contextPrint_Click); };
            _application.AttachmentContextMenuDisplay += delegate(CommandBar bar, AttachmentSelection attachments) { _attachButton = HookPrint(bar, _contextPrint_Click); };
        }

        #region EventHandlers
        private void _contextPrint_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            CancelDefault = PrintClicked();
        }
        #endregion

        protected override void KeyPressed(object sender, KeyboardHookEventArgs e)
        {

            Explorer exp = _application.ActiveWindow() as Explorer;
            if (exp != null)
            {
                // Example: prompting is on and the user picks Continue, so PrintClicked returns
                // false. The flag is set and Execute fires _printButton_Click, whose PrintClicked
                // call clears the flag and returns false, so no second dialog appears.
                if (!PrintClicked())
                {
                    OverridePrint = true;

                    _buttons[PrintButtonIndex].Execute();
                }
            }
            else
            {
                Inspector insp = _application.ActiveWindow() as Inspector;
                if (insp != null)
                {
                    if (!PrintClicked())
                    {
                        OverridePrint = true;
                        insp.CommandBars.ExecuteMso(MsoPrint);

                    }
                }
            }


        }

        #region Methods
        /// <summary>
        /// Subscribes the handler to the first control whose tooltip equals "Print" and returns
        /// that control cast to a button.
        /// </summary>
        private static CommandBarButton HookPrint(CommandBar bar, _CommandBarButtonEvents_ClickEventHandler handler)
        {
            foreach (CommandBarControl control in bar.Controls)
            {
                if (control.TooltipText == ExPrintToolTip)
                {
                    CommandBarButton button = (CommandBarButton)control;
                    button.Click += handler;
                    return button;
                }
            }
            return null;
        }

        private void _printButton_Click(Microsoft.Office.Core.CommandBarButton Ctrl, ref bool CancelDefault)
        {
            CancelDefault = PrintClicked();
        }

        /// <summary>
        /// True means cancel. Settings are reloaded on each call, so changes saved from the
        /// settings page apply at the next print. Cancel in the dialog gives DialogResult.No, hence
        /// true.
        /// </summary>
        public bool PrintClicked()
        {
            _settings.LoadSettings();
            bool Cancel = false;

            if (OverridePrint)
            {
                OverridePrint = false;
                return false;
            }

            if (_settings.IsEnabled)
            {
                using (UserAlert UserChoiceForm = new UserAlert())
                {
                    UserChoiceForm.InitializeValues(_appTitle, _settings.ConfirmationText);
                    Cancel = System.Windows.Forms.DialogResult.No == UserChoiceForm.ShowDialog();

                }
            }
            else
            {
                Cancel = false;
            }
            return Cancel;
        }
        #endregion
    }
}
