// Stands in for the DevComponents DotNetBar UI library.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class RibbonControl : ContainerControl
    {
        private readonly BaseItem itemsOwner = new BaseItem();
        private readonly BaseItem quickToolbarOwner = new BaseItem();

        public ElementStyle BackgroundStyle { get; set; } = new ElementStyle();

        public bool CaptionVisible { get; set; }

        public SubItemsCollection Items
        {
            get { return itemsOwner.SubItems; }
        }

        public SubItemsCollection QuickToolbarItems
        {
            get { return quickToolbarOwner.SubItems; }
        }

        public eDotNetBarStyle Style { get; set; }

        public RibbonLocalization SystemText { get; } = new RibbonLocalization();

        public int TabGroupHeight { get; set; }
    }

    public class RibbonLocalization
    {
        public string MaximizeRibbonText { get; set; }

        public string MinimizeRibbonText { get; set; }

        public string QatAddItemText { get; set; }

        public string QatCustomizeMenuLabel { get; set; }

        public string QatCustomizeText { get; set; }

        public string QatDialogAddButton { get; set; }

        public string QatDialogCancelButton { get; set; }

        public string QatDialogCaption { get; set; }

        public string QatDialogCategoriesLabel { get; set; }

        public string QatDialogOkButton { get; set; }

        public string QatDialogPlacementCheckbox { get; set; }

        public string QatDialogRemoveButton { get; set; }

        public string QatPlaceAboveRibbonText { get; set; }

        public string QatPlaceBelowRibbonText { get; set; }

        public string QatRemoveItemText { get; set; }
    }

    public class RibbonPanel : PanelControl
    {
    }

    public class RibbonTabItem : BaseItem
    {
        public bool Checked { get; set; }

        public RibbonPanel Panel { get; set; }
    }

    public class RibbonBar : Control
    {
        private readonly BaseItem itemsOwner = new BaseItem();

        public bool AutoOverflowEnabled { get; set; }

        public ElementStyle BackgroundMouseOverStyle { get; set; } = new ElementStyle();

        public ElementStyle BackgroundStyle { get; set; } = new ElementStyle();

        public bool ContainerControlProcessDialogKey { get; set; }

        public bool DragDropSupport { get; set; }

        public SubItemsCollection Items
        {
            get { return itemsOwner.SubItems; }
        }

        public eDotNetBarStyle Style { get; set; }

        public ElementStyle TitleStyle { get; set; } = new ElementStyle();

        public ElementStyle TitleStyleMouseOver { get; set; } = new ElementStyle();
    }

    public class Bar : Control, ISupportInitialize
    {
        private readonly BaseItem itemsOwner = new BaseItem();

        public bool AntiAlias { get; set; }

        public SubItemsCollection Items
        {
            get { return itemsOwner.SubItems; }
        }

        public bool Stretch { get; set; }

        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
