using System;

namespace SS.Europa.Common
{
    /// <summary>
    /// Marks a settings page that EuropaBase adds to Tools > Options under the title.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PropertyPageAttribute : Attribute
    {
        public PropertyPageAttribute(string title, string helpFile)
        {
            Title = title;
        }

        public string Title { get; private set; }
    }

    public interface IPropertyPage
    {
        event EventHandler DataChanged;
        void ProfileName(string Name);
        void Apply();
    }
}
