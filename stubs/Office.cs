// Stand-in for Office's command bars and ribbon (Microsoft.Office.Core): the members that the
// add-in calls, and the host's side of them. A button clicked or Execute()d raises Click to its
// handlers, then runs its built-in action unless a handler cancelled it.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// ExecuteMso passes the id to a delegate the host supplies, and IRibbonUI and IRibbonControl
    /// declare no members, unlike Office, whose versions offer Invalidate, Id, Context and Tag.
    /// </summary>
    public delegate void _CommandBarButtonEvents_ClickEventHandler(CommandBarButton Ctrl, ref bool CancelDefault);

    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
    }

    public interface IRibbonControl
    {
    }

    public class CommandBars : List<CommandBar>
    {
        private readonly Action<string> _executeMso;

        internal CommandBars(Action<string> executeMso)
        {
            _executeMso = executeMso;
        }

        public CommandBar this[string name]
        {
            get { return Find(delegate(CommandBar bar) { return bar.Name == name; }); }
        }

        public void ExecuteMso(string idMso)
        {
            _executeMso(idMso);
        }
    }

    public class CommandBar
    {
        internal CommandBar(string name, params CommandBarControl[] controls)
        {
            Name = name;
            Controls = new List<CommandBarControl>(controls);
        }

        public string Name { get; private set; }
        public List<CommandBarControl> Controls { get; private set; }
    }

    public class CommandBarControl
    {
        internal string Caption;
        public string TooltipText { get; internal set; }
    }

    public class CommandBarButton : CommandBarControl
    {
        private readonly Action _builtIn;

        internal CommandBarButton(string caption, Action builtIn)
        {
            Caption = caption;
            TooltipText = caption.Replace("&", "");
            _builtIn = builtIn;
        }

        public event _CommandBarButtonEvents_ClickEventHandler Click;

        public void Execute()
        {
            bool cancel = false;
            if (Click != null)
            {
                Click(this, ref cancel);
            }
            if (!cancel)
            {
                _builtIn();
            }
        }
    }
}
