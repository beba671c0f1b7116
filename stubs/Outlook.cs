// Stand-in for Outlook 2007 (Microsoft.Office.Interop.Outlook): the object model members that the
// add-in calls, and the host's own part. The main window (Explorer) lists a few items, has the
// "Standard" command bar with Print, Tools > Options and an item's right-click menu; opening an
// item shows its window (Inspector) with the ribbon's Print and Quick Print and its attachments.
// Ctrl+P prints the selection unless something swallows the key. Printing writes a line
// "printed: <subject or attachment name>" on standard output.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Outlook;

namespace Microsoft.Office.Interop.Outlook
{
    public delegate void ApplicationEvents_11_ItemContextMenuDisplayEventHandler(CommandBar CommandBar, Selection Selection);
    public delegate void ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler(CommandBar CommandBar, AttachmentSelection Attachments);
    public delegate void ApplicationEvents_11_OptionsPagesAddEventHandler(PropertyPages Pages);

    /// <summary>
    /// Indexed from 0 like any List, whereas Outlook's Selection collection is indexed from 1.
    /// </summary>
    public class Selection : List<MailItem>
    {
    }

    /// <summary>
    /// Holds the selected attachments' file names as plain strings, indexed from 0; Outlook's
    /// AttachmentSelection holds Attachment objects and is indexed from 1.
    /// </summary>
    public class AttachmentSelection : List<string>
    {
    }

    public class NameSpace
    {
        public string CurrentProfileName { get; internal set; }
    }

    public class Application
    {
        private readonly Explorer _explorer;
        private OutlookAddIn _addIn;
        internal Ribbon Ribbon;

        public Application(string profileName)
        {
            Session = new NameSpace { CurrentProfileName = profileName };
            _explorer = new Explorer(this);
        }

        public NameSpace Session { get; private set; }

        public event ApplicationEvents_11_ItemContextMenuDisplayEventHandler ItemContextMenuDisplay;
        public event ApplicationEvents_11_AttachmentContextMenuDisplayEventHandler AttachmentContextMenuDisplay;
        public event ApplicationEvents_11_OptionsPagesAddEventHandler OptionsPagesAdd;

        public Explorer ActiveExplorer()
        {
            return _explorer;
        }

        /// <summary>
        /// The Explorer or Inspector whose window is active; the main window when none is.
        /// </summary>
        public object ActiveWindow()
        {
            Form active = Form.ActiveForm;
            return active == null ? _explorer : active.Tag;
        }

        /// <summary>
        /// Loads the add-in as the VSTO runtime does: Initialize, the ribbon, then Startup.
        /// </summary>
        public void LoadAddIn(OutlookAddIn addIn)
        {
            addIn.Host = this;
            addIn.Initialize();
            addIn.InitializeDataBindings();
            Ribbon = new Ribbon(addIn.CreateRibbonExtensibilityObject());
            addIn.FinishInitialization();
            _addIn = addIn;
        }

        /// <summary>
        /// Shows the main window and runs until it closes, then shuts the add-in down.
        /// </summary>
        public void Run()
        {
            _explorer.Display();
            System.Windows.Forms.Application.Run(_explorer.Window);
            _addIn.OnShutdown();
        }

        internal ContextMenuStrip ContextMenu(ListBox list, bool attachment)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.Opening += delegate(object sender, CancelEventArgs e)
            {
                object selected = list.SelectedItem;
                e.Cancel = selected == null;
                CommandBar bar = new CommandBar("Context Menu", new CommandBarButton("&Print", delegate { Host.Print(selected); }));
                if (attachment && AttachmentContextMenuDisplay != null)
                {
                    AttachmentContextMenuDisplay(bar, new AttachmentSelection { (string)selected });
                }
                if (!attachment && ItemContextMenuDisplay != null)
                {
                    ItemContextMenuDisplay(bar, new Selection { (MailItem)selected });
                }
                Host.Fill(menu, bar);
            };
            return menu;
        }

        internal void ShowOptions()
        {
            PropertyPages pages = new PropertyPages();
            if (OptionsPagesAdd != null)
            {
                OptionsPagesAdd(pages);
            }
            pages.ShowDialog();
        }
    }

    public class MailItem
    {
        private readonly Application _application;
        internal readonly string[] Attachments;

        internal MailItem(Application application, string subject, params string[] attachments)
        {
            _application = application;
            Subject = subject;
            Attachments = attachments;
        }

        public string Subject { get; private set; }

        public void Display()
        {
            new Inspector(_application, this).Window.Show();
        }

        /// <summary>
        /// Gives the subject, which is what Host.Print writes; a MailItem reached through Outlook's
        /// interop is a COM object whose ToString gives its type name, not the subject.
        /// </summary>
        public override string ToString()
        {
            return Subject;
        }
    }

    public class Explorer
    {
        private readonly Application _application;
        private ListBox _items;
        internal Form Window;

        internal Explorer(Application application)
        {
            _application = application;
            CommandBars = new CommandBars(null);
            // Only a "Standard" bar holding a single Print button; Outlook's explorer has many
            // built-in command bars and controls.
            CommandBars.Add(new CommandBar("Standard", new CommandBarButton("&Print", PrintSelection)));
        }

        public CommandBars CommandBars { get; private set; }

        public void Display()
        {
            if (Window == null || Window.IsDisposed)
            {
                _items = new ListBox { Name = "Items", Dock = DockStyle.Fill };
                _items.Items.AddRange(new object[] { new MailItem(_application, "Project plan", "plan.doc"), new MailItem(_application, "Lunch on Friday"), new MailItem(_application, "Team meeting") });
                _items.SelectedIndex = 0;
                _items.DoubleClick += delegate { ((MailItem)_items.SelectedItem).Display(); };
                _items.ContextMenuStrip = _application.ContextMenu(_items, false);
                ToolStrip standard = new ToolStrip();
                Host.Fill(standard, CommandBars["Standard"]);
                ToolStripMenuItem tools = new ToolStripMenuItem("&Tools");
                tools.DropDownItems.Add("&Options...", null, delegate { _application.ShowOptions(); }).Name = "Options";
                MenuStrip menu = new MenuStrip();
                menu.Items.Add(tools);
                Window = Host.Window(this, "Outlook - " + _application.Session.CurrentProfileName, PrintSelection, _items, standard, menu);
            }
            Window.Show();
        }

        private void PrintSelection()
        {
            Host.Print(_items.SelectedItem);
        }
    }

    /// <summary>
    /// An item's window. Its ribbon knows FilePrint and FilePrintQuick, both of which print the item.
    /// </summary>
    public class Inspector
    {
        internal readonly Form Window;

        internal Inspector(Application application, MailItem item)
        {
            CommandBars = new CommandBars(delegate(string idMso) { application.Ribbon.Execute(idMso, delegate { Host.Print(item); }); });
            ListBox attachments = new ListBox { Name = "Attachments", Dock = DockStyle.Fill };
            attachments.Items.AddRange(item.Attachments);
            attachments.ContextMenuStrip = application.ContextMenu(attachments, true);
            ToolStrip ribbon = new ToolStrip();
            ribbon.Items.Add("Print", null, delegate { CommandBars.ExecuteMso("FilePrint"); }).Name = "FilePrint";
            ribbon.Items.Add("Quick Print", null, delegate { CommandBars.ExecuteMso("FilePrintQuick"); }).Name = "FilePrintQuick";
            Window = Host.Window(this, item.Subject, delegate { Host.Print(item); }, attachments, ribbon);
        }

        public CommandBars CommandBars { get; private set; }
    }

    public interface PropertyPage
    {
        bool Dirty { get; }
        void Apply();
    }

    public interface PropertyPageSite
    {
        void OnStatusChange();
    }

    /// <summary>
    /// Tools > Options: a tab for each page added, with OK, Cancel and Apply. Apply is enabled
    /// once a page reports a change; OK and Apply apply the pages that report themselves dirty.
    /// </summary>
    public class PropertyPages
    {
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Button _apply = new Button { Name = "Apply", Text = "&Apply", Enabled = false };

        public void Add(object Page, string Title)
        {
            PageSite site = new PageSite(Title, _apply);
            ((Control)Page).Dock = DockStyle.Fill;
            site.Controls.Add((Control)Page);
            _tabs.TabPages.Add(site);
        }

        internal void ShowDialog()
        {
            using (Form dialog = new Form { Name = "Options", Text = "Options", Size = new Size(540, 460) })
            {
                Button ok = new Button { Name = "OK", Text = "OK", DialogResult = DialogResult.OK };
                Button cancel = new Button { Name = "Cancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
                _apply.Click += delegate { Apply(); };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
                buttons.Controls.AddRange(new Control[] { _apply, cancel, ok });
                dialog.Controls.AddRange(new Control[] { _tabs, buttons });
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Apply();
                }
            }
        }

        private void Apply()
        {
            foreach (TabPage site in _tabs.TabPages)
            {
                PropertyPage page = (PropertyPage)site.Controls[0];
                if (page.Dirty)
                {
                    page.Apply();
                }
            }
            _apply.Enabled = false;
        }

        private class PageSite : TabPage, PropertyPageSite
        {
            private readonly Button _apply;

            internal PageSite(string title, Button apply)
                : base(title)
            {
                _apply = apply;
            }

            public void OnStatusChange()
            {
                _apply.Enabled = true;
            }
        }
    }
}
