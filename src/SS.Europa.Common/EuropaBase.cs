using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace SS.Europa.Common
{
    /// <summary>
    /// Base of an add-in's engine: holds Outlook's Application, hands Ctrl+P in Outlook's windows
    /// to KeyPressed, and adds the add-in's [PropertyPage] pages to Tools > Options.
    /// </summary>
    public class EuropaBase : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        protected string _regSection;
        protected string _appTitle;
        protected Outlook.Application _application;
        /// <summary>
        /// Kept so that the buttons' Click handlers stay hooked.
        /// </summary>
        protected List<CommandBarButton> _buttons = new List<CommandBarButton>();

        public virtual void SetApplication(Outlook.Application application)
        {
            _application = application;
            System.Windows.Forms.Application.AddMessageFilter(this);
            _application.OptionsPagesAdd += new Outlook.ApplicationEvents_11_OptionsPagesAddEventHandler(OptionsPagesAdd);
        }

        /// <summary>
        /// Called for Ctrl+P in Outlook's windows; the keystroke goes no further.
        /// </summary>
        protected virtual void KeyPressed(object sender, KeyboardHookEventArgs e)
        {
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN || ((Keys)(int)m.WParam | Control.ModifierKeys) != (Keys.Control | Keys.P))
            {
                return false;
            }
            KeyPressed(this, new KeyboardHookEventArgs());
            return true;
        }

        private void OptionsPagesAdd(Outlook.PropertyPages pages)
        {
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                object[] attributes = type.GetCustomAttributes(typeof(PropertyPageAttribute), false);
                if (attributes.Length > 0 && typeof(IPropertyPage).IsAssignableFrom(type))
                {
                    PropertyPageHost page = new PropertyPageHost((IPropertyPage)Activator.CreateInstance(type), _application.Session.CurrentProfileName);
                    pages.Add(page, ((PropertyPageAttribute)attributes[0]).Title);
                }
            }
        }

        /// <summary>
        /// Holds a page in Outlook's options dialog. The profile is given and DataChanged subscribed
        /// before the page loads; a change is passed on to the dialog, which then calls Apply.
        /// </summary>
        private class PropertyPageHost : UserControl, Outlook.PropertyPage
        {
            private readonly IPropertyPage _page;
            private bool _dirty;

            internal PropertyPageHost(IPropertyPage page, string profileName)
            {
                _page = page;
                _page.ProfileName(profileName);
                _page.DataChanged += new EventHandler(PageDataChanged);
                ((Control)page).Dock = DockStyle.Fill;
                Controls.Add((Control)page);
            }

            public bool Dirty
            {
                get { return _dirty; }
            }

            public void Apply()
            {
                _page.Apply();
                _dirty = false;
            }

            private void PageDataChanged(object sender, EventArgs e)
            {
                _dirty = true;
                ((Outlook.PropertyPageSite)Parent).OnStatusChange();
            }
        }
    }
}
