using System;

namespace ZalriLix.General.Interfaces
{
    public delegate void DocumentationChangedEventHandler(object sender, DocumentationChangedEventArgs e);

    /// <summary>
    /// The documentation of the item that was selected: its name and its description.
    /// </summary>
    public class DocumentationChangedEventArgs : EventArgs
    {
        private string name;
        private string description;

        public DocumentationChangedEventArgs(string name, string description)
        {
            this.name = name;
            this.description = description;
        }

        public string Name
        {
            get { return name; }
        }

        public string Description
        {
            get { return description; }
        }
    }

    /// <summary>
    /// Raised by a control whose selected item, and so the documentation to show, has changed.
    /// </summary>
    public interface INotifyDocumentationChanged
    {
        event DocumentationChangedEventHandler DocumentationChanged;
    }
}
