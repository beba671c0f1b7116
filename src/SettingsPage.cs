/*
 * Edits the prompt settings on a property page. On Load the stored values fill the check box and
 * the text box. Any edit marks the page dirty and raises DataChanged through the explicitly
 * implemented event, and Apply writes the values back only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Outlook;
using SS.Europa.Common;
using Application = Microsoft.Office.Interop.Outlook.Application;
using Office = Microsoft.Office.Core;


namespace ThinkGreen
{
    [PropertyPage("Think Green", "")]
    public partial class SettingsPage : UserControl, IPropertyPage
    {
        private bool _isDirty;
        private AddInSettings _settings = new AddInSettings();
        private string _profileName;
        internal string RegGroup;
        private object m_ObjectLock = new object();

        public SettingsPage()
        {
            InitializeComponent();
        }

        private void SettingsPage_Load(object sender, EventArgs e)
        {
            _settings.LoadSettings();
            chkEnabled.Checked = _settings.IsEnabled;
            txtConfirmationText.Text = _settings.ConfirmationText;
            // The message box is editable only while prompting is checked, the same rule that
            // chkEnabled_CheckedChanged keeps.
            txtConfirmationText.Enabled = chkEnabled.Checked;
        }

        private void SaveData()
        {
            _settings.IsEnabled = chkEnabled.Checked;
            // Leading and trailing whitespace is dropped, so a message made only of spaces is
            // saved as an empty string.
            _settings.ConfirmationText = txtConfirmationText.Text.Trim();
            _settings.SaveSettings();
        }

        private void SetDirty()
        {
            _isDirty = true;
            this.ChangeEvent(this, new EventArgs());
        }

        void IPropertyPage.Apply()
        {
            if (_isDirty)
            {
                SaveData();
            }
            // The flag is cleared after every Apply, whether or not a save ran.
            _isDirty = false;
        }

        /// <summary>
        /// Handlers are kept in the private ChangeEvent delegate, which SetDirty invokes. Add and
        /// remove combine or remove handlers under m_ObjectLock, so concurrent subscriptions do not
        /// lose updates.
        /// </summary>
        event EventHandler IPropertyPage.DataChanged
        {
            add
            {
                lock (m_ObjectLock)
                {
                    ChangeEvent = (EventHandler)Delegate.Combine(ChangeEvent, value);
                }
            }
            remove
            {
                lock (m_ObjectLock)
                {
                    ChangeEvent = (EventHandler)Delegate.Remove(ChangeEvent, value);
                }
            }
        }

        private event System.EventHandler ChangeEvent;

        void IPropertyPage.ProfileName(string Name)
        {
            _profileName = Name;
            // SettingsPage_Load reads from this group, so it must be set before the page loads;
            // including the profile name keeps profiles apart.
            _settings.RegGroup = "Elneto Software Europa - " + _profileName;
        }

        private void chkEnabled_CheckedChanged(object sender, EventArgs e)
        {
            SetDirty();
            this.txtConfirmationText.Enabled = this.chkEnabled.Checked;
        }

        private void txtConfirmationText_TextChanged(object sender, EventArgs e)
        {
            SetDirty();
        }



    }


}
