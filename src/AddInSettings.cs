/*
 * Keeps the on/off switch and the message for the print prompt, and persists them through
 * ConfigStore under the group in RegGroup, a fixed section and one key for each value. RegGroup
 * must be set before LoadSettings or SaveSettings, because both pass it as the group.
 */
using SS.Europa.Common;

namespace ThinkGreen
{
    class AddInSettings
    {
        private string _regGroup;
        private bool _isEnabled;
        private string _confirmationText;
        private const string RegMessage = "Message";
        private const string RegEnabled = "Enabled";
        private const string DefaultEnabled = "0";
        private const string DefaultMessage = "Are you sure?";
        private const string RegSection = "ThinkGreen";

        protected internal string RegGroup
        {
            get
            {
                return _regGroup;
            }
            set
            {
                _regGroup = value;
            }
        }

        protected internal bool IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                _isEnabled = value;
            }
        }

        protected internal string ConfirmationText
        {
            get
            {
                return _confirmationText;
            }
            set
            {
                _confirmationText = value;
            }
        }

        /// <summary>
        /// The flag is written as the string "1" or "0", which is the form LoadSettings compares
        /// against.
        /// </summary>
        protected internal void SaveSettings()
        {
            if (_isEnabled)
            {
                SS.Europa.Common.ConfigStore.SaveSetting(RegGroup, RegSection, RegEnabled, "1");
            }
            else
            {
                SS.Europa.Common.ConfigStore.SaveSetting(RegGroup, RegSection, RegEnabled, "0");
            }
            SS.Europa.Common.ConfigStore.SaveSetting(RegGroup, RegSection, RegMessage, _confirmationText);
        }

        /// <summary>
        /// Only the exact string "1" loads as enabled, so a missing key (default "0") leaves
        /// prompting off. A missing message falls back to DefaultMessage.
        /// </summary>
        protected internal void LoadSettings()
        {
            if (SS.Europa.Common.ConfigStore.GetSetting(RegGroup, RegSection, RegEnabled, DefaultEnabled) == "1")
            {
                _isEnabled = true;
            }
            else
            {
                _isEnabled = false;
            }
            _confirmationText = SS.Europa.Common.ConfigStore.GetSetting(RegGroup, RegSection, RegMessage, DefaultMessage);
        }

    }
}
