// Stands in for the DevComponents DotNetBar UI library.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;

namespace DevComponents.DotNetBar
{
    // Items are not controls: the control that shows them keeps them in a SubItemsCollection.
    public class BaseItem : Component
    {
        public BaseItem()
        {
            SubItems = new SubItemsCollection(this);
        }

        public string Name { get; set; }

        public string Text { get; set; }

        public bool Visible { get; set; } = true;

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }

        public bool BeginGroup { get; set; }

        public SubItemsCollection SubItems { get; }

        public event EventHandler Click;

        // Called by the control that shows the item when the user clicks it.
        public void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal virtual void OnSubItemRemoved(BaseItem item)
        {
        }
    }

    public class SubItemsCollection : CollectionBase
    {
        private readonly BaseItem owner;

        public SubItemsCollection(BaseItem owner)
        {
            this.owner = owner;
        }

        public BaseItem this[int index]
        {
            get { return (BaseItem)List[index]; }
        }

        public BaseItem this[string name]
        {
            get
            {
                foreach (BaseItem item in List)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                return null;
            }
        }

        public int Add(BaseItem item)
        {
            return List.Add(item);
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            owner.OnSubItemRemoved((BaseItem)value);
        }
    }

    public class ShortcutsCollection : CollectionBase
    {
        public int Add(eShortcut shortcut)
        {
            return List.Add(shortcut);
        }
    }

    public class ButtonItem : BaseItem
    {
        public Image Image { get; set; }

        public int ImagePaddingHorizontal { get; set; }

        public eImagePosition ImagePosition { get; set; }

        public ShortcutsCollection Shortcuts { get; } = new ShortcutsCollection();

        public int SubItemsExpandWidth { get; set; }
    }

    public class LabelItem : BaseItem
    {
    }

    public class ComboBoxItem : BaseItem
    {
        private int selectedIndex = -1;

        public ArrayList Items { get; } = new ArrayList();

        public int ComboWidth { get; set; }

        public int DropDownHeight { get; set; }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (selectedIndex != value)
                {
                    selectedIndex = value;
                    SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler SelectedIndexChanged;
    }

    public class QatCustomizeItem : BaseItem
    {
    }

    public class ItemContainer : BaseItem
    {
    }
}
