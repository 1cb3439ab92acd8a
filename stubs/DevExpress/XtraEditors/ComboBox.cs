// A stand-in for DevExpress's DevExpress.XtraEditors.Repository (combo box items), written from this project's calls, not DevExpress's code.
using System;
using System.Collections;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItem
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor
    }

    /// <summary>The items of a combo box; editors showing them follow each change.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly List<object> items = new List<object>();

        public event EventHandler Changed;

        public int Count
        {
            get { return this.items.Count; }
        }

        public object this[int index]
        {
            get { return this.items[index]; }
        }

        public void Add(object item)
        {
            this.items.Add(item);
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            this.items.Clear();
            this.Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }
}
