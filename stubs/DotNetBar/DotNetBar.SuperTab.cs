// Stands in for the DevComponents DotNetBar UI library.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class SuperTabControl : Control, ISupportInitialize
    {
        private readonly TabStrip tabStrip;
        private int selectedTabIndex = -1;

        public SuperTabControl()
        {
            tabStrip = new TabStrip(this);
        }

        public SubItemsCollection Tabs
        {
            get { return tabStrip.SubItems; }
        }

        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();

        public bool CloseButtonOnTabsVisible { get; set; }

        public bool ReorderTabsEnabled { get; set; }

        public Font SelectedTabFont { get; set; }

        public Font TabFont { get; set; }

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                for (int i = 0; i < Tabs.Count; i++)
                {
                    ((SuperTabItem)Tabs[i]).AttachedControl.Visible = i == value;
                }
            }
        }

        public SuperTabItem CreateTab(string tabText)
        {
            Panel page = new Panel();
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            SuperTabItem tab = new SuperTabItem();
            tab.Name = tabText;
            tab.Text = tabText;
            tab.AttachedControl = page;
            Tabs.Add(tab);
            return tab;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Owns the tabs, so that a tab taken out of Tabs takes its page with it.
        private sealed class TabStrip : BaseItem
        {
            private readonly SuperTabControl control;

            public TabStrip(SuperTabControl control)
            {
                this.control = control;
            }

            internal override void OnSubItemRemoved(BaseItem item)
            {
                control.Controls.Remove(((SuperTabItem)item).AttachedControl);
            }
        }
    }

    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public SuperTabCloseBox CloseBox { get; } = new SuperTabCloseBox();

        public SuperTabMenuBox MenuBox { get; } = new SuperTabMenuBox();
    }

    public class SuperTabCloseBox : BaseItem
    {
    }

    public class SuperTabMenuBox : BaseItem
    {
    }
}
