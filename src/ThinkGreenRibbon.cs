/*
 * Supplies the ribbon markup from an embedded resource and forwards the PrintQuick callback to the
 * shared CThinkGreen instance. Its PrintClicked result becomes cancelDefault, so a true result
 * stops the built-in command.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace ThinkGreen
{
    [ComVisible(true)]
    public class ThinkGreenRibbon : IRibbonExtensibility
    {
        private Microsoft.Office.Core.IRibbonUI ribbon;
        private CThinkGreen _greenEngine;

        public ThinkGreenRibbon(CThinkGreen GreenEngine)
        {
            _greenEngine = GreenEngine;
        }

        /// <summary>
        /// Every ribbon ID gets the same markup.
        /// </summary>
        public string GetCustomUI(string ribbonID)
        {
            return GetResourceText("ThinkGreen.ThinkGreenRibbon.xml");
        }

        public void Ribbon_Load(Microsoft.Office.Core.IRibbonUI ribbonUI)
        {
            this.ribbon = ribbonUI;
        }

        /// <summary>
        /// Scans the assembly's manifest resource names case-insensitively and returns the full
        /// text of the first match, or null when no name matches.
        /// </summary>
        private static string GetResourceText(string resourceName)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            string[] resourceNames = asm.GetManifestResourceNames();
            for (int i = 0; i < resourceNames.Length; ++i)
            {
                if (string.Compare(resourceName, resourceNames[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (System.IO.StreamReader resourceReader = new System.IO.StreamReader(asm.GetManifestResourceStream(resourceNames[i])))
                    {
                        if (resourceReader != null)
                        {
                            return resourceReader.ReadToEnd();
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Blocks on the confirmation dialog when prompting is on.
        /// </summary>
        public  void PrintQuick(Microsoft.Office.Core.IRibbonControl control, ref bool cancelDefault)
        {

            cancelDefault = _greenEngine.PrintClicked();

        }



    }
}
