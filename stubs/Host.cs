// Stand-in host's own part (no Outlook or Office counterpart): window building, printing as a line
// on standard output, and the ribbon's host side.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Outlook
{
    internal static class Host
    {
        internal static void Print(object item)
        {
            if (item != null)
            {
                Console.WriteLine("printed: " + item);
            }
        }

        internal static void Fill(ToolStrip strip, CommandBar bar)
        {
            strip.Items.Clear();
            foreach (CommandBarButton button in bar.Controls)
            {
                CommandBarButton target = button;
                strip.Items.Add(button.Caption, null, delegate { target.Execute(); }).Name = button.TooltipText;
            }
        }

        /// <summary>
        /// Ctrl+P, Outlook's own shortcut, prints unless a message filter swallowed the key.
        /// </summary>
        internal static Form Window(object tag, string text, Action print, params Control[] controls)
        {
            Form window = new Form { Tag = tag, Name = tag.GetType().Name, Text = text, KeyPreview = true };
            window.Controls.AddRange(controls);
            window.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyData == (Keys.Control | Keys.P))
                {
                    print();
                }
            };
            return window;
        }
    }

    /// <summary>
    /// Reads the add-in's customUI, calls its onLoad, and routes each command it repurposes
    /// through its onAction(control, ref cancelDefault); true stops the built-in action.
    /// </summary>
    internal class Ribbon : IRibbonUI
    {
        private readonly IRibbonExtensibility _addIn;
        private readonly Dictionary<string, string> _onAction = new Dictionary<string, string>();

        internal Ribbon(IRibbonExtensibility addIn)
        {
            _addIn = addIn;
            XElement customUI = XElement.Parse(addIn.GetCustomUI("Microsoft.Outlook.Mail.Read"));
            foreach (XElement command in customUI.Descendants(customUI.Name.Namespace + "command"))
            {
                _onAction[(string)command.Attribute("idMso")] = (string)command.Attribute("onAction");
            }
            Call((string)customUI.Attribute("onLoad"), this);
        }

        internal void Execute(string idMso, Action builtIn)
        {
            object[] args = { new RibbonControl(), false };
            string onAction;
            if (_onAction.TryGetValue(idMso, out onAction))
            {
                Call(onAction, args);
            }
            if (!(bool)args[1])
            {
                builtIn();
            }
        }

        private void Call(string method, params object[] args)
        {
            _addIn.GetType().GetMethod(method).Invoke(_addIn, args);
        }

        private class RibbonControl : IRibbonControl
        {
        }
    }
}
