/*
 * Builds the main window's ribbon interface in one method, InitializeRibbon. It first creates
 * every component and stores each one in a field of the form, then configures the components one
 * at a time and nests them. The containment runs from the form to ribbonControl, from
 * ribbonControl to four RibbonPanels, from each panel to one RibbonBar, and from each bar to its
 * ButtonItems. Four RibbonTabItems are each paired with a panel, and handlers on the form are
 * wired to the buttons, the combo box and the form itself. Numbers, flags and most text come from
 * Constants and StringTable lookups keyed by integers, so the integers written in the code are
 * keys, not the values applied. Calls made on the ribbon, the panels, the status bar, tabControl
 * and the form before configuration are matched by calls on the same objects at the end, and the
 * top-level controls are attached to the form only once they are set up.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace App
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Diagnostics;
    using global::System.Drawing;
    using global::System.Linq;
    using global::System.Text;
    using global::System.Windows.Forms;
    using global::DevComponents.DotNetBar;
    using global::DevComponents.DotNetBar.Controls;

    public sealed partial class MainForm : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Works in three phases. First every component is created into its field. Then each
        /// component is configured in this order: ribbon, each panel with its bar and buttons,
        /// tabs, quick-access items, style manager, status bar and tab control. Last, the top-level
        /// controls are attached and the form-level settings are applied. Later phases read the
        /// fields written by the first phase, so a new component must be created in the opening
        /// block before any line configures or nests it, or that line reads a field that has not
        /// been assigned yet.
        /// </summary>
        private void InitializeRibbon()
        {
            // Each component follows the same three-step pattern: take the form as a local owner,
            // build the instance through a factory, then store it in the owner's field. The
            // components container comes first because the StyleManager factory below receives the
            // components field itself, so that field must already hold this container when that
            // line runs.
            App.MainForm componentsOwner = this;
            global::System.ComponentModel.Container newComponents = Sentinel104.Invoke();
            componentsOwner.components = newComponents;
            // The resource manager is tied to MainForm's own type, so lookups through it resolve
            // against the resources for this form class; in this method it is read once, for the
            // window icon near the end.
            global::System.Type formType = StaticHolder71.Invoke(typeof(App.MainForm).TypeHandle);
            global::System.ComponentModel.ComponentResourceManager resources = ResourceManagerFactory.Invoke(formType);
            App.MainForm ribbonControlOwner = this;
            // The ribbon control is created before any panel, bar or button, but nothing is nested
            // yet; all parent–child links are made in the configuration phase, so creation order
            // here does not decide layout.
            DevComponents.DotNetBar.RibbonControl newRibbonControl = RibbonControlFactory.Invoke();
            ribbonControlOwner.ribbonControl = newRibbonControl;
            App.MainForm viewPanelOwner = this;
            // All four RibbonPanels (viewPanel, ribbonPanel, insertPanel, homePanel) come from the
            // same InstanceHolder121 factory, and each call yields the panel stored in a separate
            // field.
            DevComponents.DotNetBar.RibbonPanel newViewPanel = InstanceHolder121.Invoke();
            viewPanelOwner.viewPanel = newViewPanel;
            App.MainForm reviewBarOwner = this;
            // RibbonBars come from NimbusHolder; each panel later receives exactly one of these
            // bars as its only child control.
            DevComponents.DotNetBar.RibbonBar newReviewBar = NimbusHolder.Invoke();
            reviewBarOwner.reviewBar = newReviewBar;
            App.MainForm wordCountButtonOwner = this;
            // Every ButtonItem in the form, including the ones later placed in the quick-access
            // area, is produced by ButtonItemFactory; the buttons differ only in the configuration
            // applied further down.
            DevComponents.DotNetBar.ButtonItem newWordCountButton = ButtonItemFactory.Invoke();
            wordCountButtonOwner.wordCountButton = newWordCountButton;
            App.MainForm trackChangesButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newTrackChangesButton = ButtonItemFactory.Invoke();
            trackChangesButtonOwner.trackChangesButton = newTrackChangesButton;
            App.MainForm ribbonPanelOwner = this;
            DevComponents.DotNetBar.RibbonPanel newRibbonPanel = InstanceHolder121.Invoke();
            ribbonPanelOwner.ribbonPanel = newRibbonPanel;
            App.MainForm clipboardBarOwner = this;
            DevComponents.DotNetBar.RibbonBar newClipboardBar = NimbusHolder.Invoke();
            clipboardBarOwner.clipboardBar = newClipboardBar;
            App.MainForm insertSymbolButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertSymbolButton = ButtonItemFactory.Invoke();
            insertSymbolButtonOwner.insertSymbolButton = newInsertSymbolButton;
            App.MainForm viewOutlineButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newViewOutlineButton = ButtonItemFactory.Invoke();
            viewOutlineButtonOwner.viewOutlineButton = newViewOutlineButton;
            App.MainForm insertFooterButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertFooterButton = ButtonItemFactory.Invoke();
            insertFooterButtonOwner.insertFooterButton = newInsertFooterButton;
            App.MainForm insertHeaderButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertHeaderButton = ButtonItemFactory.Invoke();
            insertHeaderButtonOwner.insertHeaderButton = newInsertHeaderButton;
            App.MainForm insertTextBoxButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertTextBoxButton = ButtonItemFactory.Invoke();
            insertTextBoxButtonOwner.insertTextBoxButton = newInsertTextBoxButton;
            App.MainForm viewFullScreenButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newViewFullScreenButton = ButtonItemFactory.Invoke();
            viewFullScreenButtonOwner.viewFullScreenButton = newViewFullScreenButton;
            App.MainForm insertPanelOwner = this;
            DevComponents.DotNetBar.RibbonPanel newInsertPanel = InstanceHolder121.Invoke();
            insertPanelOwner.insertPanel = newInsertPanel;
            App.MainForm zoomBarOwner = this;
            DevComponents.DotNetBar.RibbonBar newZoomBar = NimbusHolder.Invoke();
            zoomBarOwner.zoomBar = newZoomBar;
            App.MainForm zoomInButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newZoomInButton = ButtonItemFactory.Invoke();
            zoomInButtonOwner.zoomInButton = newZoomInButton;
            App.MainForm zoomOutButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newZoomOutButton = ButtonItemFactory.Invoke();
            zoomOutButtonOwner.zoomOutButton = newZoomOutButton;
            App.MainForm zoomPageButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newZoomPageButton = ButtonItemFactory.Invoke();
            zoomPageButtonOwner.zoomPageButton = newZoomPageButton;
            App.MainForm zoomWidthButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newZoomWidthButton = ButtonItemFactory.Invoke();
            zoomWidthButtonOwner.zoomWidthButton = newZoomWidthButton;
            App.MainForm zoomCustomButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newZoomCustomButton = ButtonItemFactory.Invoke();
            zoomCustomButtonOwner.zoomCustomButton = newZoomCustomButton;
            App.MainForm viewNormalButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newViewNormalButton = ButtonItemFactory.Invoke();
            viewNormalButtonOwner.viewNormalButton = newViewNormalButton;
            App.MainForm viewLayoutButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newViewLayoutButton = ButtonItemFactory.Invoke();
            viewLayoutButtonOwner.viewLayoutButton = newViewLayoutButton;
            App.MainForm homePanelOwner = this;
            DevComponents.DotNetBar.RibbonPanel newHomePanel = InstanceHolder121.Invoke();
            homePanelOwner.homePanel = newHomePanel;
            App.MainForm fontBarOwner = this;
            DevComponents.DotNetBar.RibbonBar newFontBar = NimbusHolder.Invoke();
            fontBarOwner.fontBar = newFontBar;
            App.MainForm insertPictureButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertPictureButton = ButtonItemFactory.Invoke();
            insertPictureButtonOwner.insertPictureButton = newInsertPictureButton;
            App.MainForm insertTableButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertTableButton = ButtonItemFactory.Invoke();
            insertTableButtonOwner.insertTableButton = newInsertTableButton;
            App.MainForm insertChartButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertChartButton = ButtonItemFactory.Invoke();
            insertChartButtonOwner.insertChartButton = newInsertChartButton;
            App.MainForm insertShapeButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertShapeButton = ButtonItemFactory.Invoke();
            insertShapeButtonOwner.insertShapeButton = newInsertShapeButton;
            App.MainForm insertLinkButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newInsertLinkButton = ButtonItemFactory.Invoke();
            insertLinkButtonOwner.insertLinkButton = newInsertLinkButton;
            App.MainForm insertTabOwner = this;
            // The four tabs share RibbonTabItemFactory; which panel a tab shows is decided only
            // later, when StaticHolder113 pairs each tab with a panel.
            DevComponents.DotNetBar.RibbonTabItem newInsertTab = RibbonTabItemFactory.Invoke();
            insertTabOwner.insertTab = newInsertTab;
            App.MainForm homeTabOwner = this;
            DevComponents.DotNetBar.RibbonTabItem newHomeTab = RibbonTabItemFactory.Invoke();
            homeTabOwner.homeTab = newHomeTab;
            App.MainForm viewTabOwner = this;
            DevComponents.DotNetBar.RibbonTabItem newViewTab = RibbonTabItemFactory.Invoke();
            viewTabOwner.viewTab = newViewTab;
            App.MainForm reviewTabOwner = this;
            DevComponents.DotNetBar.RibbonTabItem newReviewTab = RibbonTabItemFactory.Invoke();
            reviewTabOwner.reviewTab = newReviewTab;
            App.MainForm fileButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newFileButton = ButtonItemFactory.Invoke();
            fileButtonOwner.fileButton = newFileButton;
            App.MainForm fontComboBoxOwner = this;
            // The combo box is a ComboBoxItem rather than a control, so it is placed through an
            // item collection (the quick-access list) instead of a ControlCollection.
            DevComponents.DotNetBar.ComboBoxItem newFontComboBox = StaticHolder114.Invoke();
            fontComboBoxOwner.fontComboBox = newFontComboBox;
            App.MainForm qatCustomizeItemOwner = this;
            DevComponents.DotNetBar.QatCustomizeItem newQatCustomizeItem = SingletonHolder102.Invoke();
            qatCustomizeItemOwner.qatCustomizeItem = newQatCustomizeItem;
            App.MainForm styleManagerOwner = this;
            // Receives the components field assigned at the top of the method, which is why the
            // container has to be created before this line.
            DevComponents.DotNetBar.StyleManager newStyleManager = StaticHolder27.Invoke(components);
            styleManagerOwner.styleManager = newStyleManager;
            App.MainForm barOwner = this;
            // bar is built from Sentinel140, and the two LabelItems that it later holds come from
            // the same SingletonHolder073 factory.
            DevComponents.DotNetBar.Bar newBar = Sentinel140.Invoke();
            barOwner.bar = newBar;
            App.MainForm titleLabelOwner = this;
            DevComponents.DotNetBar.LabelItem newTitleLabel = SingletonHolder073.Invoke();
            titleLabelOwner.titleLabel = newTitleLabel;
            App.MainForm statusLabelOwner = this;
            DevComponents.DotNetBar.LabelItem newStatusLabel = SingletonHolder073.Invoke();
            statusLabelOwner.statusLabel = newStatusLabel;
            App.MainForm tabControlOwner = this;
            // tabControl is the last control created before spellCheckButton; its control boxes
            // are fetched from it during configuration rather than created here.
            DevComponents.DotNetBar.SuperTabControl newTabControl = InstanceHolder104.Invoke();
            tabControlOwner.tabControl = newTabControl;
            App.MainForm spellCheckButtonOwner = this;
            DevComponents.DotNetBar.ButtonItem newSpellCheckButton = ButtonItemFactory.Invoke();
            spellCheckButtonOwner.spellCheckButton = newSpellCheckButton;
            // These calls take the ribbon, the four panels, bar, tabControl and the form before
            // any property is set. The same objects are passed again at the end of the method
            // (LayoutResumer and SingletonHolder009 for the ribbon, InstanceHolder026 for the
            // panels and the form, InstanceHolder041 for bar and tabControl). Adding or removing a
            // container means updating both groups so they stay matched.
            StaticHolder67.Apply(ribbonControl);
            LumenHolder.Apply(viewPanel);
            LumenHolder.Apply(ribbonPanel);
            LumenHolder.Apply(insertPanel);
            LumenHolder.Apply(homePanel);
            SingletonHolder139.Apply(bar);
            SingletonHolder139.Apply(tabControl);
            // The form itself goes through LumenHolder.Invoke, while the panels go through
            // LumenHolder.Apply; at the end it is paired with InstanceHolder026.Invoke(this, ...).
            LumenHolder.Invoke(this);
            // StaticHolder118 returns an ElementStyle belonging to the ribbon, and the corner type
            // is written onto that style object. The cast from int to eCornerType is not
            // range-checked in C#, so an undefined stored value would pass through unchanged.
            DevComponents.DotNetBar.ElementStyle ribbonStyle = StaticHolder118.Apply(ribbonControl);
            CornerSetter.Apply(ribbonStyle, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(63964));
            // Flags are stored as integers and turned into bool by comparing with zero: a stored 0
            // gives false, and any other value, such as 1 or -1, gives true. The same conversion
            // is used for every boolean setting in this method.
            Sentinel039.Apply(ribbonControl, Constants.GetInt(63968) != 0);
            // The ControlCollection is fetched again before each add instead of being reused. The
            // panels are added as view, home, ribbon, insert, which is not the same order as the
            // tab array or the tab-to-panel pairing below.
            System.Windows.Forms.Control.ControlCollection ribbonControls1 = Sentinel029.Apply(ribbonControl);
            ControlAdder.Apply(ribbonControls1, viewPanel);
            System.Windows.Forms.Control.ControlCollection ribbonControls2 = Sentinel029.Apply(ribbonControl);
            ControlAdder.Apply(ribbonControls2, homePanel);
            System.Windows.Forms.Control.ControlCollection ribbonControls3 = Sentinel029.Apply(ribbonControl);
            ControlAdder.Apply(ribbonControls3, ribbonPanel);
            System.Windows.Forms.Control.ControlCollection ribbonControls4 = Sentinel029.Apply(ribbonControl);
            ControlAdder.Apply(ribbonControls4, insertPanel);
            // The dock value is an int cast to DockStyle. C# performs no validity check on enum
            // casts, so the stored integer alone decides the docking.
            GroveHolder.Apply(ribbonControl, (System.Windows.Forms.DockStyle)Constants.GetInt(63972));
            DevComponents.DotNetBar.SubItemsCollection ribbonItems = RibbonItemsAccessor.Apply(ribbonControl);
            // The array length and the four slot indices are all read from Constants. The indices
            // must be distinct and below the length, or an assignment throws
            // IndexOutOfRangeException or overwrites another tab and leaves a null slot. The whole
            // array is then passed to ZincHolder in one call.
            DevComponents.DotNetBar.BaseItem[] ribbonTabs = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(63976)];
            ribbonTabs[Constants.GetInt(63980)] = insertTab;
            ribbonTabs[Constants.GetInt(63984)] = homeTab;
            ribbonTabs[Constants.GetInt(63988)] = viewTab;
            ribbonTabs[Constants.GetInt(63992)] = reviewTab;
            ZincHolder.Apply(ribbonItems, ribbonTabs);
            // The ribbon font is built from a StringTable family name and a size from GetFloat.
            // The status bar later builds its font from the same key, 50163, so changing that
            // entry changes both.
            DevComponents.DotNetBar.RibbonControl ribbonFontTarget = ribbonControl;
            string ribbonFontName = StringTable.Get(50163);
            float ribbonFontSize = Constants.GetFloat(63996);
            System.Drawing.Font ribbonFont = InstanceHolder060.Invoke(ribbonFontName, ribbonFontSize);
            SingletonHolder081.Apply(ribbonFontTarget, ribbonFont);
            // Point takes x then y, each from its own key; the same StaticHolder117 helper
            // positions the bars and the tab control later.
            StaticHolder117.Apply(ribbonControl, new System.Drawing.Point(Constants.GetInt(64000), Constants.GetInt(64004)));
            // The string read by key 50176 is passed to YewHolder here and is read again for
            // TextSetter below, so both settings on the ribbon follow that single table entry.
            DevComponents.DotNetBar.RibbonControl ribbonNameTarget = ribbonControl;
            string ribbonName = StringTable.Get(50176);
            YewHolder.Apply(ribbonNameTarget, ribbonName);
            // Padding's four-integer constructor takes left, top, right and bottom in that order,
            // so the four keys map to those edges in sequence.
            PaddingSetter.Apply(ribbonControl, new System.Windows.Forms.Padding(Constants.GetInt(64008), Constants.GetInt(64012), Constants.GetInt(64016), Constants.GetInt(64020)));
            // AtlasHolder returns a second item collection of the ribbon, separate from the tab
            // collection filled above. It receives fileButton, fontComboBox and qatCustomizeItem
            // at constant indices, under the same length and index rule as the tab array.
            DevComponents.DotNetBar.SubItemsCollection quickToolbarItems = AtlasHolder.Apply(ribbonControl);
            DevComponents.DotNetBar.BaseItem[] quickAccessItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(64024)];
            quickAccessItems[Constants.GetInt(64028)] = fileButton;
            quickAccessItems[Constants.GetInt(64032)] = fontComboBox;
            quickAccessItems[Constants.GetInt(64036)] = qatCustomizeItem;
            ZincHolder.Apply(quickToolbarItems, quickAccessItems);
            // Size takes width then height; SizeSetter is the helper used for the ribbon, every
            // RibbonBar and the tab control.
            SizeSetter.Apply(ribbonControl, new System.Drawing.Size(Constants.GetInt(64040), Constants.GetInt(64044)));
            InstanceHolder005.Apply(ribbonControl, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64048));
            // Sentinel115 is asked for the ribbon's RibbonLocalization fifteen times, and each
            // time one text is written through a different setter. The texts come from distinct
            // keys except 50627, which is read for both the eleventh and fourteenth entries, so
            // editing that entry changes both.
            DevComponents.DotNetBar.RibbonLocalization localization1 = Sentinel115.Apply(ribbonControl);
            string localizationText1 = StringTable.Get(50205);
            StaticHolder85.Apply(localization1, localizationText1);
            DevComponents.DotNetBar.RibbonLocalization localization2 = Sentinel115.Apply(ribbonControl);
            string localizationText2 = StringTable.Get(50246);
            InstanceHolder048.Apply(localization2, localizationText2);
            DevComponents.DotNetBar.RibbonLocalization localization3 = Sentinel115.Apply(ribbonControl);
            string localizationText3 = StringTable.Get(50287);
            LocalizationSetter3.Apply(localization3, localizationText3);
            DevComponents.DotNetBar.RibbonLocalization localization4 = Sentinel115.Apply(ribbonControl);
            string localizationText4 = StringTable.Get(50344);
            InstanceHolder114.Apply(localization4, localizationText4);
            DevComponents.DotNetBar.RibbonLocalization localization5 = Sentinel115.Apply(ribbonControl);
            string localizationText5 = StringTable.Get(50419);
            StaticHolder90.Apply(localization5, localizationText5);
            DevComponents.DotNetBar.RibbonLocalization localization6 = Sentinel115.Apply(ribbonControl);
            string localizationText6 = StringTable.Get(50488);
            SingletonHolder032.Apply(localization6, localizationText6);
            DevComponents.DotNetBar.RibbonLocalization localization7 = Sentinel115.Apply(ribbonControl);
            string localizationText7 = StringTable.Get(50503);
            RillHolder.Apply(localization7, localizationText7);
            DevComponents.DotNetBar.RibbonLocalization localization8 = Sentinel115.Apply(ribbonControl);
            string localizationText8 = StringTable.Get(50516);
            LocalizationSetter8.Apply(localization8, localizationText8);
            DevComponents.DotNetBar.RibbonLocalization localization9 = Sentinel115.Apply(ribbonControl);
            string localizationText9 = StringTable.Get(50577);
            SingletonHolder045.Apply(localization9, localizationText9);
            DevComponents.DotNetBar.RibbonLocalization localization10 = Sentinel115.Apply(ribbonControl);
            string localizationText10 = StringTable.Get(50622);
            Sentinel117.Apply(localization10, localizationText10);
            DevComponents.DotNetBar.RibbonLocalization localization11 = Sentinel115.Apply(ribbonControl);
            string localizationText11 = StringTable.Get(50627);
            StaticHolder64.Apply(localization11, localizationText11);
            DevComponents.DotNetBar.RibbonLocalization localization12 = Sentinel115.Apply(ribbonControl);
            string localizationText12 = StringTable.Get(50716);
            GladeHolder.Apply(localization12, localizationText12);
            DevComponents.DotNetBar.RibbonLocalization localization13 = Sentinel115.Apply(ribbonControl);
            string localizationText13 = StringTable.Get(50731);
            SingletonHolder131.Apply(localization13, localizationText13);
            DevComponents.DotNetBar.RibbonLocalization localization14 = Sentinel115.Apply(ribbonControl);
            string localizationText14 = StringTable.Get(50627);
            InstanceHolder099.Apply(localization14, localizationText14);
            DevComponents.DotNetBar.RibbonLocalization localization15 = Sentinel115.Apply(ribbonControl);
            string localizationText15 = StringTable.Get(50820);
            SingletonHolder061.Apply(localization15, localizationText15);
            // Two more integer settings for the ribbon, passed through InstanceHolder096 and
            // Sentinel007. Sentinel007 is also applied to each panel, each bar and the tab control
            // with their own keys.
            InstanceHolder096.Apply(ribbonControl, Constants.GetInt(64052));
            Sentinel007.Apply(ribbonControl, Constants.GetInt(64056));
            // Reads key 50176 again, the same key as the ribbon's name above, so the ribbon's name
            // and text stay identical unless the lookups are split.
            DevComponents.DotNetBar.RibbonControl ribbonTextTarget = ribbonControl;
            string ribbonText = StringTable.Get(50176);
            TextSetter.Apply(ribbonTextTarget, ribbonText);
            // Each panel is configured with the same sequence: style, add its single RibbonBar,
            // dock, location, name, padding, SpruceHolder size, three ElementStyle corner types,
            // then a Sentinel007 integer. viewPanel holds reviewBar and, unlike the other three
            // panels, gets no StaticHolder3 flag.
            StaticHolder39.Apply(viewPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64060));
            System.Windows.Forms.Control.ControlCollection viewPanelControls = Sentinel029.Apply(viewPanel);
            // The bar is added to the panel before the bar itself is configured further down. Its
            // child relationship is fixed here, and its properties are filled in later.
            ControlAdder.Apply(viewPanelControls, reviewBar);
            GroveHolder.Apply(viewPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(64064));
            StaticHolder40.Apply(viewPanel, new System.Drawing.Point(Constants.GetInt(64068), Constants.GetInt(64072)));
            DevComponents.DotNetBar.RibbonPanel viewPanelNameTarget = viewPanel;
            string viewPanelName = StringTable.Get(50887);
            YewHolder.Apply(viewPanelNameTarget, viewPanelName);
            PaddingSetter.Apply(viewPanel, new System.Windows.Forms.Padding(Constants.GetInt(64076), Constants.GetInt(64080), Constants.GetInt(64084), Constants.GetInt(64088)));
            SpruceHolder.Apply(viewPanel, new System.Drawing.Size(Constants.GetInt(64092), Constants.GetInt(64096)));
            // Three separate ElementStyle objects are read from the panel through NookHolder,
            // CornerAccessor and InstanceHolder074. Each gets its own corner type from its own
            // key, so the three styles can differ.
            DevComponents.DotNetBar.ElementStyle viewPanelStyle1 = NookHolder.Apply(viewPanel);
            CornerSetter.Apply(viewPanelStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64100));
            DevComponents.DotNetBar.ElementStyle viewPanelStyle2 = CornerAccessor.Apply(viewPanel);
            CornerSetter.Apply(viewPanelStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64104));
            DevComponents.DotNetBar.ElementStyle viewPanelStyle3 = InstanceHolder074.Apply(viewPanel);
            CornerSetter.Apply(viewPanelStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64108));
            Sentinel007.Apply(viewPanel, Constants.GetInt(64112));
            // Each RibbonBar is configured with the same sequence: flag, two styles with corner
            // types, two more flags, dock, its item array, location, name, size, style, a
            // Sentinel007 integer, and two title styles. reviewBar is the one bar with no color
            // passed through FontSetter.
            SingletonHolder010.Apply(reviewBar, Constants.GetInt(64116) != 0);
            DevComponents.DotNetBar.ElementStyle reviewBarStyle1 = StaticHolder75.Apply(reviewBar);
            CornerSetter.Apply(reviewBarStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64120));
            DevComponents.DotNetBar.ElementStyle reviewBarStyle2 = CalendarViewAccessor.Apply(reviewBar);
            CornerSetter.Apply(reviewBarStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64124));
            StaticHolder20.Apply(reviewBar, Constants.GetInt(64128) != 0);
            GroveHolder.Apply(reviewBar, (System.Windows.Forms.DockStyle)Constants.GetInt(64132));
            SingletonHolder069.Apply(reviewBar, Constants.GetInt(64136) != 0);
            // reviewBar holds two buttons, wordCountButton and trackChangesButton, at constant
            // indices in an array whose length also comes from Constants.
            DevComponents.DotNetBar.SubItemsCollection reviewBarSubItems = Sentinel025.Apply(reviewBar);
            DevComponents.DotNetBar.BaseItem[] reviewBarItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(64140)];
            reviewBarItems[Constants.GetInt(64144)] = wordCountButton;
            reviewBarItems[Constants.GetInt(64148)] = trackChangesButton;
            ZincHolder.Apply(reviewBarSubItems, reviewBarItems);
            StaticHolder117.Apply(reviewBar, new System.Drawing.Point(Constants.GetInt(64152), Constants.GetInt(64156)));
            DevComponents.DotNetBar.RibbonBar reviewBarNameTarget = reviewBar;
            string reviewBarName = StringTable.Get(50912);
            YewHolder.Apply(reviewBarNameTarget, reviewBarName);
            SizeSetter.Apply(reviewBar, new System.Drawing.Size(Constants.GetInt(64160), Constants.GetInt(64164)));
            SingletonHolder065.Apply(reviewBar, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64168));
            Sentinel007.Apply(reviewBar, Constants.GetInt(64172));
            // The two title styles come from separate accessors, TitleStyleAccessor and
            // TitleStyleMouseOverAccessor, and each receives its own corner type, so the bar title
            // can use different corners in the two styles.
            DevComponents.DotNetBar.ElementStyle reviewBarStyle3 = TitleStyleAccessor.Apply(reviewBar);
            CornerSetter.Apply(reviewBarStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64176));
            DevComponents.DotNetBar.ElementStyle reviewBarStyle4 = TitleStyleMouseOverAccessor.Apply(reviewBar);
            CornerSetter.Apply(reviewBarStyle4, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64180));
            // Each ButtonItem is configured in the same order: image from a provider, image
            // padding, image position cast from an int, name, an integer through StaticHolder17,
            // display text, and finally a handler through SingletonHolder086. The image provider
            // SingletonHolder079 is also called for insertTextBoxButton and spellCheckButton.
            DevComponents.DotNetBar.ButtonItem wordCountImageTarget = wordCountButton;
            System.Drawing.Bitmap wordCountImage = SingletonHolder079.Invoke();
            StaticHolder106.Apply(wordCountImageTarget, wordCountImage);
            ImagePaddingSetter.Apply(wordCountButton, Constants.GetInt(64184));
            StaticHolder36.Apply(wordCountButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64188));
            DevComponents.DotNetBar.ButtonItem wordCountNameTarget = wordCountButton;
            string wordCountName = StringTable.Get(50933);
            StaticHolder49.Apply(wordCountNameTarget, wordCountName);
            StaticHolder17.Apply(wordCountButton, Constants.GetInt(64192));
            DevComponents.DotNetBar.ButtonItem wordCountTextTarget = wordCountButton;
            // Key 50956 supplies the display text here, for insertTextBoxButton and for
            // spellCheckButton, so all three buttons show whatever that single entry holds.
            string wordCountText = StringTable.Get(50956);
            InstanceHolder136.Apply(wordCountTextTarget, wordCountText);
            // The form's OpenReportTab method is attached to this button as an EventHandler
            // through SingletonHolder086; every button handler in this method is attached through
            // that same helper.
            SingletonHolder086.Apply(wordCountButton, new System.EventHandler(OpenReportTab));
            // trackChangesButton gets its image from StaticHolder45, the same provider used later
            // for viewFullScreenButton.
            DevComponents.DotNetBar.ButtonItem trackChangesImageTarget = trackChangesButton;
            System.Drawing.Bitmap trackChangesImage = StaticHolder45.Invoke();
            StaticHolder106.Apply(trackChangesImageTarget, trackChangesImage);
            ImagePaddingSetter.Apply(trackChangesButton, Constants.GetInt(64196));
            StaticHolder36.Apply(trackChangesButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64200));
            DevComponents.DotNetBar.ButtonItem trackChangesNameTarget = trackChangesButton;
            string trackChangesName = StringTable.Get(50983);
            StaticHolder49.Apply(trackChangesNameTarget, trackChangesName);
            StaticHolder17.Apply(trackChangesButton, Constants.GetInt(64204));
            DevComponents.DotNetBar.ButtonItem trackChangesTextTarget = trackChangesButton;
            // The text key 18692 lies well outside the surrounding run of keys, but it is read the
            // same way as every other StringTable entry.
            string trackChangesText = StringTable.Get(18692);
            InstanceHolder136.Apply(trackChangesTextTarget, trackChangesText);
            // Attaches OpenLogTab, so activating this button runs that form method with the usual
            // sender and EventArgs pair.
            SingletonHolder086.Apply(trackChangesButton, new System.EventHandler(OpenLogTab));
            // ribbonPanel follows the panel sequence described for viewPanel, with clipboardBar as
            // its single child and a StaticHolder3 flag after Sentinel007.
            StaticHolder39.Apply(ribbonPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64208));
            System.Windows.Forms.Control.ControlCollection ribbonPanelControls = Sentinel029.Apply(ribbonPanel);
            ControlAdder.Apply(ribbonPanelControls, clipboardBar);
            GroveHolder.Apply(ribbonPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(64212));
            StaticHolder40.Apply(ribbonPanel, new System.Drawing.Point(Constants.GetInt(64216), Constants.GetInt(64220)));
            DevComponents.DotNetBar.RibbonPanel ribbonPanelNameTarget = ribbonPanel;
            string ribbonPanelName = StringTable.Get(51006);
            YewHolder.Apply(ribbonPanelNameTarget, ribbonPanelName);
            PaddingSetter.Apply(ribbonPanel, new System.Windows.Forms.Padding(Constants.GetInt(64224), Constants.GetInt(64228), Constants.GetInt(64232), Constants.GetInt(64236)));
            SpruceHolder.Apply(ribbonPanel, new System.Drawing.Size(Constants.GetInt(64240), Constants.GetInt(64244)));
            DevComponents.DotNetBar.ElementStyle ribbonPanelStyle1 = NookHolder.Apply(ribbonPanel);
            CornerSetter.Apply(ribbonPanelStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64248));
            DevComponents.DotNetBar.ElementStyle ribbonPanelStyle2 = CornerAccessor.Apply(ribbonPanel);
            CornerSetter.Apply(ribbonPanelStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64252));
            DevComponents.DotNetBar.ElementStyle ribbonPanelStyle3 = InstanceHolder074.Apply(ribbonPanel);
            CornerSetter.Apply(ribbonPanelStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64256));
            Sentinel007.Apply(ribbonPanel, Constants.GetInt(64260));
            // StaticHolder3 receives a flag converted from an integer; it is applied to
            // ribbonPanel, insertPanel and homePanel.
            StaticHolder3.Apply(ribbonPanel, Constants.GetInt(64264) != 0);
            SingletonHolder010.Apply(clipboardBar, Constants.GetInt(64268) != 0);
            // A Color from Sentinel097 is handed to FontSetter for this bar. zoomBar and fontBar
            // receive the same provider's result, while reviewBar is given none.
            DevComponents.DotNetBar.RibbonBar clipboardBarColorTarget = clipboardBar;
            System.Drawing.Color clipboardBarColor = Sentinel097.Invoke();
            FontSetter.Apply(clipboardBarColorTarget, clipboardBarColor);
            DevComponents.DotNetBar.ElementStyle clipboardBarStyle1 = StaticHolder75.Apply(clipboardBar);
            CornerSetter.Apply(clipboardBarStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64272));
            DevComponents.DotNetBar.ElementStyle clipboardBarStyle2 = CalendarViewAccessor.Apply(clipboardBar);
            CornerSetter.Apply(clipboardBarStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64276));
            StaticHolder20.Apply(clipboardBar, Constants.GetInt(64280) != 0);
            GroveHolder.Apply(clipboardBar, (System.Windows.Forms.DockStyle)Constants.GetInt(64284));
            SingletonHolder069.Apply(clipboardBar, Constants.GetInt(64288) != 0);
            // clipboardBar holds six buttons (symbol, outline, footer, header, text box, full
            // screen) at constant slots. A slot left unassigned stays null in the array handed to
            // ZincHolder.
            DevComponents.DotNetBar.SubItemsCollection clipboardBarSubItems = Sentinel025.Apply(clipboardBar);
            DevComponents.DotNetBar.BaseItem[] clipboardBarItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(64292)];
            clipboardBarItems[Constants.GetInt(64296)] = insertSymbolButton;
            clipboardBarItems[Constants.GetInt(64300)] = viewOutlineButton;
            clipboardBarItems[Constants.GetInt(64304)] = insertFooterButton;
            clipboardBarItems[Constants.GetInt(64308)] = insertHeaderButton;
            clipboardBarItems[Constants.GetInt(64312)] = insertTextBoxButton;
            clipboardBarItems[Constants.GetInt(64316)] = viewFullScreenButton;
            ZincHolder.Apply(clipboardBarSubItems, clipboardBarItems);
            StaticHolder117.Apply(clipboardBar, new System.Drawing.Point(Constants.GetInt(64320), Constants.GetInt(64324)));
            DevComponents.DotNetBar.RibbonBar clipboardBarNameTarget = clipboardBar;
            string clipboardBarName = StringTable.Get(51031);
            YewHolder.Apply(clipboardBarNameTarget, clipboardBarName);
            SizeSetter.Apply(clipboardBar, new System.Drawing.Size(Constants.GetInt(64328), Constants.GetInt(64332)));
            SingletonHolder065.Apply(clipboardBar, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64336));
            Sentinel007.Apply(clipboardBar, Constants.GetInt(64340));
            DevComponents.DotNetBar.ElementStyle clipboardBarStyle3 = TitleStyleAccessor.Apply(clipboardBar);
            CornerSetter.Apply(clipboardBarStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64344));
            DevComponents.DotNetBar.ElementStyle clipboardBarStyle4 = TitleStyleMouseOverAccessor.Apply(clipboardBar);
            CornerSetter.Apply(clipboardBarStyle4, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64348));
            // From here on, each button in the clipboard and zoom bars also gets a GlenHolder flag
            // after its text, a step that wordCountButton and trackChangesButton do not have.
            DevComponents.DotNetBar.ButtonItem insertSymbolImageTarget = insertSymbolButton;
            System.Drawing.Bitmap insertSymbolImage = SymbolImageProvider.Invoke();
            StaticHolder106.Apply(insertSymbolImageTarget, insertSymbolImage);
            ImagePaddingSetter.Apply(insertSymbolButton, Constants.GetInt(64352));
            StaticHolder36.Apply(insertSymbolButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64356));
            DevComponents.DotNetBar.ButtonItem insertSymbolNameTarget = insertSymbolButton;
            string insertSymbolName = StringTable.Get(51052);
            StaticHolder49.Apply(insertSymbolNameTarget, insertSymbolName);
            StaticHolder17.Apply(insertSymbolButton, Constants.GetInt(64360));
            DevComponents.DotNetBar.ButtonItem insertSymbolTextTarget = insertSymbolButton;
            string insertSymbolText = StringTable.Get(51099);
            InstanceHolder136.Apply(insertSymbolTextTarget, insertSymbolText);
            GlenHolder.Apply(insertSymbolButton, Constants.GetInt(64364) != 0);
            // Attaches OpenFirstPage to the symbol button; the handler assignments for the six
            // clipboard buttons each point to a different form method.
            SingletonHolder086.Apply(insertSymbolButton, new System.EventHandler(OpenFirstPage));
            DevComponents.DotNetBar.ButtonItem viewOutlineImageTarget = viewOutlineButton;
            System.Drawing.Bitmap viewOutlineImage = OutlineImageProvider.Invoke();
            StaticHolder106.Apply(viewOutlineImageTarget, viewOutlineImage);
            ImagePaddingSetter.Apply(viewOutlineButton, Constants.GetInt(64368));
            StaticHolder36.Apply(viewOutlineButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64372));
            DevComponents.DotNetBar.ButtonItem viewOutlineNameTarget = viewOutlineButton;
            string viewOutlineName = StringTable.Get(51116);
            StaticHolder49.Apply(viewOutlineNameTarget, viewOutlineName);
            StaticHolder17.Apply(viewOutlineButton, Constants.GetInt(64376));
            DevComponents.DotNetBar.ButtonItem viewOutlineTextTarget = viewOutlineButton;
            string viewOutlineText = StringTable.Get(51173);
            InstanceHolder136.Apply(viewOutlineTextTarget, viewOutlineText);
            GlenHolder.Apply(viewOutlineButton, Constants.GetInt(64380) != 0);
            // viewOutlineButton triggers OpenDocumentTab.
            SingletonHolder086.Apply(viewOutlineButton, new System.EventHandler(OpenDocumentTab));
            DevComponents.DotNetBar.ButtonItem insertFooterImageTarget = insertFooterButton;
            System.Drawing.Bitmap insertFooterImage = GardenHolder.Invoke();
            StaticHolder106.Apply(insertFooterImageTarget, insertFooterImage);
            ImagePaddingSetter.Apply(insertFooterButton, Constants.GetInt(64384));
            StaticHolder36.Apply(insertFooterButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64388));
            DevComponents.DotNetBar.ButtonItem insertFooterNameTarget = insertFooterButton;
            string insertFooterName = StringTable.Get(51214);
            StaticHolder49.Apply(insertFooterNameTarget, insertFooterName);
            StaticHolder17.Apply(insertFooterButton, Constants.GetInt(64392));
            DevComponents.DotNetBar.ButtonItem insertFooterTextTarget = insertFooterButton;
            // The footer button's text key, 35952, is read through the same StringTable lookup as
            // the rest, even though it lies outside the nearby range of keys.
            string insertFooterText = StringTable.Get(35952);
            InstanceHolder136.Apply(insertFooterTextTarget, insertFooterText);
            GlenHolder.Apply(insertFooterButton, Constants.GetInt(64396) != 0);
            // insertFooterButton triggers OnOpenTabClick.
            SingletonHolder086.Apply(insertFooterButton, new System.EventHandler(OnOpenTabClick));
            DevComponents.DotNetBar.ButtonItem insertHeaderImageTarget = insertHeaderButton;
            System.Drawing.Bitmap insertHeaderImage = Sentinel002.Invoke();
            StaticHolder106.Apply(insertHeaderImageTarget, insertHeaderImage);
            ImagePaddingSetter.Apply(insertHeaderButton, Constants.GetInt(64400));
            StaticHolder36.Apply(insertHeaderButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64404));
            DevComponents.DotNetBar.ButtonItem insertHeaderNameTarget = insertHeaderButton;
            string insertHeaderName = StringTable.Get(51257);
            StaticHolder49.Apply(insertHeaderNameTarget, insertHeaderName);
            StaticHolder17.Apply(insertHeaderButton, Constants.GetInt(64408));
            DevComponents.DotNetBar.ButtonItem insertHeaderTextTarget = insertHeaderButton;
            string insertHeaderText = StringTable.Get(51294);
            InstanceHolder136.Apply(insertHeaderTextTarget, insertHeaderText);
            GlenHolder.Apply(insertHeaderButton, Constants.GetInt(64412) != 0);
            // insertHeaderButton triggers OnOpenReportClick.
            SingletonHolder086.Apply(insertHeaderButton, new System.EventHandler(OnOpenReportClick));
            DevComponents.DotNetBar.ButtonItem insertTextBoxImageTarget = insertTextBoxButton;
            System.Drawing.Bitmap insertTextBoxImage = SingletonHolder079.Invoke();
            StaticHolder106.Apply(insertTextBoxImageTarget, insertTextBoxImage);
            ImagePaddingSetter.Apply(insertTextBoxButton, Constants.GetInt(64416));
            StaticHolder36.Apply(insertTextBoxButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64420));
            DevComponents.DotNetBar.ButtonItem insertTextBoxNameTarget = insertTextBoxButton;
            string insertTextBoxName = StringTable.Get(51321);
            StaticHolder49.Apply(insertTextBoxNameTarget, insertTextBoxName);
            StaticHolder17.Apply(insertTextBoxButton, Constants.GetInt(64424));
            DevComponents.DotNetBar.ButtonItem insertTextBoxTextTarget = insertTextBoxButton;
            string insertTextBoxText = StringTable.Get(50956);
            InstanceHolder136.Apply(insertTextBoxTextTarget, insertTextBoxText);
            GlenHolder.Apply(insertTextBoxButton, Constants.GetInt(64428) != 0);
            // insertTextBoxButton triggers OnOpenSecondTabClick; its text shares key 50956 with
            // wordCountButton.
            SingletonHolder086.Apply(insertTextBoxButton, new System.EventHandler(OnOpenSecondTabClick));
            DevComponents.DotNetBar.ButtonItem viewFullScreenImageTarget = viewFullScreenButton;
            System.Drawing.Bitmap viewFullScreenImage = StaticHolder45.Invoke();
            StaticHolder106.Apply(viewFullScreenImageTarget, viewFullScreenImage);
            ImagePaddingSetter.Apply(viewFullScreenButton, Constants.GetInt(64432));
            StaticHolder36.Apply(viewFullScreenButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64436));
            DevComponents.DotNetBar.ButtonItem viewFullScreenNameTarget = viewFullScreenButton;
            string viewFullScreenName = StringTable.Get(51366);
            StaticHolder49.Apply(viewFullScreenNameTarget, viewFullScreenName);
            StaticHolder17.Apply(viewFullScreenButton, Constants.GetInt(64440));
            DevComponents.DotNetBar.ButtonItem viewFullScreenTextTarget = viewFullScreenButton;
            string viewFullScreenText = StringTable.Get(51409);
            InstanceHolder136.Apply(viewFullScreenTextTarget, viewFullScreenText);
            GlenHolder.Apply(viewFullScreenButton, Constants.GetInt(64444) != 0);
            // viewFullScreenButton triggers ShowOptionsDialog, and its image comes from the same
            // provider as trackChangesButton's.
            SingletonHolder086.Apply(viewFullScreenButton, new System.EventHandler(ShowOptionsDialog));
            // insertPanel follows the same panel sequence and holds zoomBar as its single child
            // control.
            StaticHolder39.Apply(insertPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64448));
            System.Windows.Forms.Control.ControlCollection insertPanelControls = Sentinel029.Apply(insertPanel);
            ControlAdder.Apply(insertPanelControls, zoomBar);
            GroveHolder.Apply(insertPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(64452));
            StaticHolder40.Apply(insertPanel, new System.Drawing.Point(Constants.GetInt(64456), Constants.GetInt(64460)));
            DevComponents.DotNetBar.RibbonPanel insertPanelNameTarget = insertPanel;
            string insertPanelName = StringTable.Get(51434);
            YewHolder.Apply(insertPanelNameTarget, insertPanelName);
            PaddingSetter.Apply(insertPanel, new System.Windows.Forms.Padding(Constants.GetInt(64464), Constants.GetInt(64468), Constants.GetInt(64472), Constants.GetInt(64476)));
            SpruceHolder.Apply(insertPanel, new System.Drawing.Size(Constants.GetInt(64480), Constants.GetInt(64484)));
            DevComponents.DotNetBar.ElementStyle insertPanelStyle1 = NookHolder.Apply(insertPanel);
            CornerSetter.Apply(insertPanelStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64488));
            DevComponents.DotNetBar.ElementStyle insertPanelStyle2 = CornerAccessor.Apply(insertPanel);
            CornerSetter.Apply(insertPanelStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64492));
            DevComponents.DotNetBar.ElementStyle insertPanelStyle3 = InstanceHolder074.Apply(insertPanel);
            CornerSetter.Apply(insertPanelStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64496));
            Sentinel007.Apply(insertPanel, Constants.GetInt(64500));
            StaticHolder3.Apply(insertPanel, Constants.GetInt(64504) != 0);
            SingletonHolder010.Apply(zoomBar, Constants.GetInt(64508) != 0);
            DevComponents.DotNetBar.RibbonBar zoomBarColorTarget = zoomBar;
            System.Drawing.Color zoomBarColor = Sentinel097.Invoke();
            FontSetter.Apply(zoomBarColorTarget, zoomBarColor);
            DevComponents.DotNetBar.ElementStyle zoomBarStyle1 = StaticHolder75.Apply(zoomBar);
            CornerSetter.Apply(zoomBarStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64512));
            DevComponents.DotNetBar.ElementStyle zoomBarStyle2 = CalendarViewAccessor.Apply(zoomBar);
            CornerSetter.Apply(zoomBarStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64516));
            StaticHolder20.Apply(zoomBar, Constants.GetInt(64520) != 0);
            GroveHolder.Apply(zoomBar, (System.Windows.Forms.DockStyle)Constants.GetInt(64524));
            SingletonHolder069.Apply(zoomBar, Constants.GetInt(64528) != 0);
            // zoomBar holds seven buttons, from zoomInButton to viewLayoutButton, each at a slot
            // read from Constants, with the array length also read from Constants.
            DevComponents.DotNetBar.SubItemsCollection zoomBarSubItems = Sentinel025.Apply(zoomBar);
            DevComponents.DotNetBar.BaseItem[] zoomBarItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(64532)];
            zoomBarItems[Constants.GetInt(64536)] = zoomInButton;
            zoomBarItems[Constants.GetInt(64540)] = zoomOutButton;
            zoomBarItems[Constants.GetInt(64544)] = zoomPageButton;
            zoomBarItems[Constants.GetInt(64548)] = zoomWidthButton;
            zoomBarItems[Constants.GetInt(64552)] = zoomCustomButton;
            zoomBarItems[Constants.GetInt(64556)] = viewNormalButton;
            zoomBarItems[Constants.GetInt(64560)] = viewLayoutButton;
            ZincHolder.Apply(zoomBarSubItems, zoomBarItems);
            StaticHolder117.Apply(zoomBar, new System.Drawing.Point(Constants.GetInt(64564), Constants.GetInt(64568)));
            DevComponents.DotNetBar.RibbonBar zoomBarNameTarget = zoomBar;
            string zoomBarName = StringTable.Get(51459);
            YewHolder.Apply(zoomBarNameTarget, zoomBarName);
            SizeSetter.Apply(zoomBar, new System.Drawing.Size(Constants.GetInt(64572), Constants.GetInt(64576)));
            SingletonHolder065.Apply(zoomBar, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64580));
            Sentinel007.Apply(zoomBar, Constants.GetInt(64584));
            DevComponents.DotNetBar.ElementStyle zoomBarStyle3 = TitleStyleAccessor.Apply(zoomBar);
            CornerSetter.Apply(zoomBarStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64588));
            DevComponents.DotNetBar.ElementStyle zoomBarStyle4 = TitleStyleMouseOverAccessor.Apply(zoomBar);
            CornerSetter.Apply(zoomBarStyle4, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64592));
            DevComponents.DotNetBar.ButtonItem zoomInImageTarget = zoomInButton;
            System.Drawing.Bitmap zoomInImage = ZoomInImageProvider.Invoke();
            StaticHolder106.Apply(zoomInImageTarget, zoomInImage);
            ImagePaddingSetter.Apply(zoomInButton, Constants.GetInt(64596));
            StaticHolder36.Apply(zoomInButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64600));
            DevComponents.DotNetBar.ButtonItem zoomInNameTarget = zoomInButton;
            string zoomInName = StringTable.Get(51480);
            StaticHolder49.Apply(zoomInNameTarget, zoomInName);
            StaticHolder17.Apply(zoomInButton, Constants.GetInt(64604));
            DevComponents.DotNetBar.ButtonItem zoomInTextTarget = zoomInButton;
            string zoomInText = StringTable.Get(51531);
            InstanceHolder136.Apply(zoomInTextTarget, zoomInText);
            GlenHolder.Apply(zoomInButton, Constants.GetInt(64608) != 0);
            // The seven zoomBar buttons are wired to OpenSecondPage through OpenEighthPage, one
            // method each, starting with zoomInButton here.
            SingletonHolder086.Apply(zoomInButton, new System.EventHandler(OpenSecondPage));
            DevComponents.DotNetBar.ButtonItem zoomOutImageTarget = zoomOutButton;
            System.Drawing.Bitmap zoomOutImage = SingletonHolder074.Invoke();
            StaticHolder106.Apply(zoomOutImageTarget, zoomOutImage);
            ImagePaddingSetter.Apply(zoomOutButton, Constants.GetInt(64612));
            StaticHolder36.Apply(zoomOutButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64616));
            DevComponents.DotNetBar.ButtonItem zoomOutNameTarget = zoomOutButton;
            string zoomOutName = StringTable.Get(51562);
            StaticHolder49.Apply(zoomOutNameTarget, zoomOutName);
            StaticHolder17.Apply(zoomOutButton, Constants.GetInt(64620));
            DevComponents.DotNetBar.ButtonItem zoomOutTextTarget = zoomOutButton;
            string zoomOutText = StringTable.Get(51605);
            InstanceHolder136.Apply(zoomOutTextTarget, zoomOutText);
            GlenHolder.Apply(zoomOutButton, Constants.GetInt(64624) != 0);
            // zoomOutButton triggers OpenThirdPage.
            SingletonHolder086.Apply(zoomOutButton, new System.EventHandler(OpenThirdPage));
            DevComponents.DotNetBar.ButtonItem zoomPageImageTarget = zoomPageButton;
            System.Drawing.Bitmap zoomPageImage = StaticHolder5.Invoke();
            StaticHolder106.Apply(zoomPageImageTarget, zoomPageImage);
            ImagePaddingSetter.Apply(zoomPageButton, Constants.GetInt(64628));
            StaticHolder36.Apply(zoomPageButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64632));
            DevComponents.DotNetBar.ButtonItem zoomPageNameTarget = zoomPageButton;
            string zoomPageName = StringTable.Get(51614);
            StaticHolder49.Apply(zoomPageNameTarget, zoomPageName);
            StaticHolder17.Apply(zoomPageButton, Constants.GetInt(64636));
            DevComponents.DotNetBar.ButtonItem zoomPageTextTarget = zoomPageButton;
            string zoomPageText = StringTable.Get(51657);
            InstanceHolder136.Apply(zoomPageTextTarget, zoomPageText);
            GlenHolder.Apply(zoomPageButton, Constants.GetInt(64640) != 0);
            // zoomPageButton triggers OpenFourthPage.
            SingletonHolder086.Apply(zoomPageButton, new System.EventHandler(OpenFourthPage));
            DevComponents.DotNetBar.ButtonItem zoomWidthImageTarget = zoomWidthButton;
            System.Drawing.Bitmap zoomWidthImage = ZenithHolder.Invoke();
            StaticHolder106.Apply(zoomWidthImageTarget, zoomWidthImage);
            ImagePaddingSetter.Apply(zoomWidthButton, Constants.GetInt(64644));
            StaticHolder36.Apply(zoomWidthButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64648));
            DevComponents.DotNetBar.ButtonItem zoomWidthNameTarget = zoomWidthButton;
            string zoomWidthName = StringTable.Get(51678);
            StaticHolder49.Apply(zoomWidthNameTarget, zoomWidthName);
            StaticHolder17.Apply(zoomWidthButton, Constants.GetInt(64652));
            DevComponents.DotNetBar.ButtonItem zoomWidthTextTarget = zoomWidthButton;
            string zoomWidthText = StringTable.Get(51733);
            InstanceHolder136.Apply(zoomWidthTextTarget, zoomWidthText);
            GlenHolder.Apply(zoomWidthButton, Constants.GetInt(64656) != 0);
            // zoomWidthButton triggers OpenFifthPage.
            SingletonHolder086.Apply(zoomWidthButton, new System.EventHandler(OpenFifthPage));
            DevComponents.DotNetBar.ButtonItem zoomCustomImageTarget = zoomCustomButton;
            System.Drawing.Bitmap zoomCustomImage = SingletonHolder134.Invoke();
            StaticHolder106.Apply(zoomCustomImageTarget, zoomCustomImage);
            ImagePaddingSetter.Apply(zoomCustomButton, Constants.GetInt(64660));
            StaticHolder36.Apply(zoomCustomButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64664));
            DevComponents.DotNetBar.ButtonItem zoomCustomNameTarget = zoomCustomButton;
            string zoomCustomName = StringTable.Get(51756);
            StaticHolder49.Apply(zoomCustomNameTarget, zoomCustomName);
            StaticHolder17.Apply(zoomCustomButton, Constants.GetInt(64668));
            DevComponents.DotNetBar.ButtonItem zoomCustomTextTarget = zoomCustomButton;
            string zoomCustomText = StringTable.Get(51801);
            InstanceHolder136.Apply(zoomCustomTextTarget, zoomCustomText);
            GlenHolder.Apply(zoomCustomButton, Constants.GetInt(64672) != 0);
            // zoomCustomButton triggers OpenSixthPage.
            SingletonHolder086.Apply(zoomCustomButton, new System.EventHandler(OpenSixthPage));
            DevComponents.DotNetBar.ButtonItem viewNormalImageTarget = viewNormalButton;
            System.Drawing.Bitmap viewNormalImage = SingletonHolder078.Invoke();
            StaticHolder106.Apply(viewNormalImageTarget, viewNormalImage);
            ImagePaddingSetter.Apply(viewNormalButton, Constants.GetInt(64676));
            StaticHolder36.Apply(viewNormalButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64680));
            DevComponents.DotNetBar.ButtonItem viewNormalNameTarget = viewNormalButton;
            string viewNormalName = StringTable.Get(51814);
            StaticHolder49.Apply(viewNormalNameTarget, viewNormalName);
            StaticHolder17.Apply(viewNormalButton, Constants.GetInt(64684));
            DevComponents.DotNetBar.ButtonItem viewNormalTextTarget = viewNormalButton;
            string viewNormalText = StringTable.Get(51857);
            InstanceHolder136.Apply(viewNormalTextTarget, viewNormalText);
            GlenHolder.Apply(viewNormalButton, Constants.GetInt(64688) != 0);
            // viewNormalButton triggers OpenSeventhPage.
            SingletonHolder086.Apply(viewNormalButton, new System.EventHandler(OpenSeventhPage));
            DevComponents.DotNetBar.ButtonItem viewLayoutImageTarget = viewLayoutButton;
            System.Drawing.Bitmap viewLayoutImage = Sentinel045.Invoke();
            StaticHolder106.Apply(viewLayoutImageTarget, viewLayoutImage);
            ImagePaddingSetter.Apply(viewLayoutButton, Constants.GetInt(64692));
            StaticHolder36.Apply(viewLayoutButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64696));
            DevComponents.DotNetBar.ButtonItem viewLayoutNameTarget = viewLayoutButton;
            string viewLayoutName = StringTable.Get(51868);
            StaticHolder49.Apply(viewLayoutNameTarget, viewLayoutName);
            StaticHolder17.Apply(viewLayoutButton, Constants.GetInt(64700));
            DevComponents.DotNetBar.ButtonItem viewLayoutTextTarget = viewLayoutButton;
            string viewLayoutText = StringTable.Get(51907);
            InstanceHolder136.Apply(viewLayoutTextTarget, viewLayoutText);
            GlenHolder.Apply(viewLayoutButton, Constants.GetInt(64704) != 0);
            // viewLayoutButton triggers OpenEighthPage, the last of the zoomBar handlers.
            SingletonHolder086.Apply(viewLayoutButton, new System.EventHandler(OpenEighthPage));
            // homePanel follows the same panel sequence and holds fontBar as its only child
            // control.
            StaticHolder39.Apply(homePanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64708));
            System.Windows.Forms.Control.ControlCollection homePanelControls = Sentinel029.Apply(homePanel);
            ControlAdder.Apply(homePanelControls, fontBar);
            GroveHolder.Apply(homePanel, (System.Windows.Forms.DockStyle)Constants.GetInt(64712));
            StaticHolder40.Apply(homePanel, new System.Drawing.Point(Constants.GetInt(64716), Constants.GetInt(64720)));
            DevComponents.DotNetBar.RibbonPanel homePanelNameTarget = homePanel;
            string homePanelName = StringTable.Get(51928);
            YewHolder.Apply(homePanelNameTarget, homePanelName);
            PaddingSetter.Apply(homePanel, new System.Windows.Forms.Padding(Constants.GetInt(64724), Constants.GetInt(64728), Constants.GetInt(64732), Constants.GetInt(64736)));
            SpruceHolder.Apply(homePanel, new System.Drawing.Size(Constants.GetInt(64740), Constants.GetInt(64744)));
            DevComponents.DotNetBar.ElementStyle homePanelStyle1 = NookHolder.Apply(homePanel);
            CornerSetter.Apply(homePanelStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64748));
            DevComponents.DotNetBar.ElementStyle homePanelStyle2 = CornerAccessor.Apply(homePanel);
            CornerSetter.Apply(homePanelStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64752));
            DevComponents.DotNetBar.ElementStyle homePanelStyle3 = InstanceHolder074.Apply(homePanel);
            CornerSetter.Apply(homePanelStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64756));
            Sentinel007.Apply(homePanel, Constants.GetInt(64760));
            StaticHolder3.Apply(homePanel, Constants.GetInt(64764) != 0);
            SingletonHolder010.Apply(fontBar, Constants.GetInt(64768) != 0);
            DevComponents.DotNetBar.RibbonBar fontBarColorTarget = fontBar;
            System.Drawing.Color fontBarColor = Sentinel097.Invoke();
            FontSetter.Apply(fontBarColorTarget, fontBarColor);
            DevComponents.DotNetBar.ElementStyle fontBarStyle1 = StaticHolder75.Apply(fontBar);
            CornerSetter.Apply(fontBarStyle1, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64772));
            DevComponents.DotNetBar.ElementStyle fontBarStyle2 = CalendarViewAccessor.Apply(fontBar);
            CornerSetter.Apply(fontBarStyle2, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64776));
            StaticHolder20.Apply(fontBar, Constants.GetInt(64780) != 0);
            GroveHolder.Apply(fontBar, (System.Windows.Forms.DockStyle)Constants.GetInt(64784));
            SingletonHolder069.Apply(fontBar, Constants.GetInt(64788) != 0);
            // fontBar holds the picture, table, chart, shape and link buttons, five slots under
            // the same length and index rule as the other item arrays.
            DevComponents.DotNetBar.SubItemsCollection fontBarSubItems = Sentinel025.Apply(fontBar);
            DevComponents.DotNetBar.BaseItem[] fontBarItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(64792)];
            fontBarItems[Constants.GetInt(64796)] = insertPictureButton;
            fontBarItems[Constants.GetInt(64800)] = insertTableButton;
            fontBarItems[Constants.GetInt(64804)] = insertChartButton;
            fontBarItems[Constants.GetInt(64808)] = insertShapeButton;
            fontBarItems[Constants.GetInt(64812)] = insertLinkButton;
            ZincHolder.Apply(fontBarSubItems, fontBarItems);
            StaticHolder117.Apply(fontBar, new System.Drawing.Point(Constants.GetInt(64816), Constants.GetInt(64820)));
            DevComponents.DotNetBar.RibbonBar fontBarNameTarget = fontBar;
            string fontBarName = StringTable.Get(51953);
            YewHolder.Apply(fontBarNameTarget, fontBarName);
            SizeSetter.Apply(fontBar, new System.Drawing.Size(Constants.GetInt(64824), Constants.GetInt(64828)));
            SingletonHolder065.Apply(fontBar, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(64832));
            Sentinel007.Apply(fontBar, Constants.GetInt(64836));
            DevComponents.DotNetBar.ElementStyle fontBarStyle3 = TitleStyleAccessor.Apply(fontBar);
            CornerSetter.Apply(fontBarStyle3, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64840));
            DevComponents.DotNetBar.ElementStyle fontBarStyle4 = TitleStyleMouseOverAccessor.Apply(fontBar);
            CornerSetter.Apply(fontBarStyle4, (DevComponents.DotNetBar.eCornerType)Constants.GetInt(64844));
            DevComponents.DotNetBar.ButtonItem insertPictureImageTarget = insertPictureButton;
            System.Drawing.Bitmap insertPictureImage = InstanceHolder011.Invoke();
            StaticHolder106.Apply(insertPictureImageTarget, insertPictureImage);
            ImagePaddingSetter.Apply(insertPictureButton, Constants.GetInt(64848));
            StaticHolder36.Apply(insertPictureButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64852));
            DevComponents.DotNetBar.ButtonItem insertPictureNameTarget = insertPictureButton;
            string insertPictureName = StringTable.Get(51974);
            StaticHolder49.Apply(insertPictureNameTarget, insertPictureName);
            // OakHolder returns the button's ShortcutsCollection, and ShortcutAdder adds one
            // eShortcut cast from an integer. The cast is unchecked, so the stored integer alone
            // determines the key combination. insertShapeButton gets a shortcut the same way.
            DevComponents.DotNetBar.ShortcutsCollection insertPictureShortcuts = OakHolder.Apply(insertPictureButton);
            int insertPictureShortcutIndex = ShortcutAdder.Apply(insertPictureShortcuts, (DevComponents.DotNetBar.eShortcut)Constants.GetInt(64856));
            StaticHolder17.Apply(insertPictureButton, Constants.GetInt(64860));
            DevComponents.DotNetBar.ButtonItem insertPictureTextTarget = insertPictureButton;
            string insertPictureText = StringTable.Get(52013);
            InstanceHolder136.Apply(insertPictureTextTarget, insertPictureText);
            // insertPictureButton triggers OnOptionsClick, and, like the other fontBar buttons
            // except insertChart, shape and link, it has no GlenHolder flag.
            SingletonHolder086.Apply(insertPictureButton, new System.EventHandler(OnOptionsClick));
            // ButtonFlagSetter is applied only to insertTableButton, before its image is set; no
            // other button in this method goes through it.
            ButtonFlagSetter.Apply(insertTableButton, Constants.GetInt(64864) != 0);
            DevComponents.DotNetBar.ButtonItem insertTableImageTarget = insertTableButton;
            System.Drawing.Bitmap insertTableImage = SingletonHolder035.Invoke();
            StaticHolder106.Apply(insertTableImageTarget, insertTableImage);
            ImagePaddingSetter.Apply(insertTableButton, Constants.GetInt(64868));
            StaticHolder36.Apply(insertTableButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64872));
            DevComponents.DotNetBar.ButtonItem insertTableNameTarget = insertTableButton;
            string insertTableName = StringTable.Get(52034);
            StaticHolder49.Apply(insertTableNameTarget, insertTableName);
            StaticHolder17.Apply(insertTableButton, Constants.GetInt(64876));
            DevComponents.DotNetBar.ButtonItem insertTableTextTarget = insertTableButton;
            string insertTableText = StringTable.Get(52073);
            InstanceHolder136.Apply(insertTableTextTarget, insertTableText);
            // insertTableButton triggers OnResetClick.
            SingletonHolder086.Apply(insertTableButton, new System.EventHandler(OnResetClick));
            DevComponents.DotNetBar.ButtonItem insertChartImageTarget = insertChartButton;
            System.Drawing.Bitmap insertChartImage = Sentinel103.Invoke();
            StaticHolder106.Apply(insertChartImageTarget, insertChartImage);
            ImagePaddingSetter.Apply(insertChartButton, Constants.GetInt(64880));
            StaticHolder36.Apply(insertChartButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64884));
            DevComponents.DotNetBar.ButtonItem insertChartNameTarget = insertChartButton;
            string insertChartName = StringTable.Get(52092);
            StaticHolder49.Apply(insertChartNameTarget, insertChartName);
            StaticHolder17.Apply(insertChartButton, Constants.GetInt(64888));
            DevComponents.DotNetBar.ButtonItem insertChartTextTarget = insertChartButton;
            string insertChartText = StringTable.Get(52129);
            InstanceHolder136.Apply(insertChartTextTarget, insertChartText);
            GlenHolder.Apply(insertChartButton, Constants.GetInt(64892) != 0);
            // insertChartButton triggers OnAboutClick.
            SingletonHolder086.Apply(insertChartButton, new System.EventHandler(OnAboutClick));
            DevComponents.DotNetBar.ButtonItem insertShapeImageTarget = insertShapeButton;
            System.Drawing.Bitmap insertShapeImage = InstanceHolder031.Invoke();
            StaticHolder106.Apply(insertShapeImageTarget, insertShapeImage);
            ImagePaddingSetter.Apply(insertShapeButton, Constants.GetInt(64896));
            StaticHolder36.Apply(insertShapeButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64900));
            DevComponents.DotNetBar.ButtonItem insertShapeNameTarget = insertShapeButton;
            string insertShapeName = StringTable.Get(52162);
            StaticHolder49.Apply(insertShapeNameTarget, insertShapeName);
            DevComponents.DotNetBar.ShortcutsCollection insertShapeShortcuts = OakHolder.Apply(insertShapeButton);
            // Adds the shape button's shortcut in the same way as the picture button's, from its
            // own key.
            int insertShapeShortcutIndex = ShortcutAdder.Apply(insertShapeShortcuts, (DevComponents.DotNetBar.eShortcut)Constants.GetInt(64904));
            StaticHolder17.Apply(insertShapeButton, Constants.GetInt(64908));
            DevComponents.DotNetBar.ButtonItem insertShapeTextTarget = insertShapeButton;
            string insertShapeText = StringTable.Get(52201);
            InstanceHolder136.Apply(insertShapeTextTarget, insertShapeText);
            GlenHolder.Apply(insertShapeButton, Constants.GetInt(64912) != 0);
            // insertShapeButton triggers OnPlaceholderClick2, and insertLinkButton below triggers
            // OnPlaceholderClickTwo, a separate method.
            SingletonHolder086.Apply(insertShapeButton, new System.EventHandler(OnPlaceholderClick2));
            DevComponents.DotNetBar.ButtonItem insertLinkImageTarget = insertLinkButton;
            System.Drawing.Bitmap insertLinkImage = InstanceHolder097.Invoke();
            StaticHolder106.Apply(insertLinkImageTarget, insertLinkImage);
            ImagePaddingSetter.Apply(insertLinkButton, Constants.GetInt(64916));
            StaticHolder36.Apply(insertLinkButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(64920));
            DevComponents.DotNetBar.ButtonItem insertLinkNameTarget = insertLinkButton;
            string insertLinkName = StringTable.Get(52244);
            StaticHolder49.Apply(insertLinkNameTarget, insertLinkName);
            StaticHolder17.Apply(insertLinkButton, Constants.GetInt(64924));
            DevComponents.DotNetBar.ButtonItem insertLinkTextTarget = insertLinkButton;
            string insertLinkText = StringTable.Get(52279);
            InstanceHolder136.Apply(insertLinkTextTarget, insertLinkText);
            GlenHolder.Apply(insertLinkButton, Constants.GetInt(64928) != 0);
            SingletonHolder086.Apply(insertLinkButton, new System.EventHandler(OnPlaceholderClickTwo));
            // Each tab gets a name, a panel through StaticHolder113 and display text. The pairing
            // is insertTab with homePanel, homeTab with ribbonPanel, viewTab with insertPanel and
            // reviewTab with viewPanel, so the panel a tab shows is set here and not by matching
            // names.
            DevComponents.DotNetBar.RibbonTabItem insertTabNameTarget = insertTab;
            string insertTabName = StringTable.Get(52310);
            StaticHolder49.Apply(insertTabNameTarget, insertTabName);
            StaticHolder113.Apply(insertTab, homePanel);
            DevComponents.DotNetBar.RibbonTabItem insertTabTextTarget = insertTab;
            string insertTabText = StringTable.Get(52339);
            InstanceHolder136.Apply(insertTabTextTarget, insertTabText);
            GlenHolder.Apply(insertTab, Constants.GetInt(64932) != 0);
            DevComponents.DotNetBar.RibbonTabItem homeTabNameTarget = homeTab;
            string homeTabName = StringTable.Get(52356);
            StaticHolder49.Apply(homeTabNameTarget, homeTabName);
            StaticHolder113.Apply(homeTab, ribbonPanel);
            DevComponents.DotNetBar.RibbonTabItem homeTabTextTarget = homeTab;
            // homeTab's text uses key 51099, the same entry that supplies insertSymbolButton's
            // text.
            string homeTabText = StringTable.Get(51099);
            InstanceHolder136.Apply(homeTabTextTarget, homeTabText);
            GlenHolder.Apply(homeTab, Constants.GetInt(64936) != 0);
            DevComponents.DotNetBar.RibbonTabItem viewTabNameTarget = viewTab;
            string viewTabName = StringTable.Get(52385);
            StaticHolder49.Apply(viewTabNameTarget, viewTabName);
            StaticHolder113.Apply(viewTab, insertPanel);
            DevComponents.DotNetBar.RibbonTabItem viewTabTextTarget = viewTab;
            string viewTabText = StringTable.Get(52414);
            InstanceHolder136.Apply(viewTabTextTarget, viewTabText);
            GlenHolder.Apply(viewTab, Constants.GetInt(64940) != 0);
            // Only reviewTab goes through StaticHolder24, with a flag converted from an integer,
            // and it is the one tab given no GlenHolder flag.
            StaticHolder24.Apply(reviewTab, Constants.GetInt(64944) != 0);
            DevComponents.DotNetBar.RibbonTabItem reviewTabNameTarget = reviewTab;
            string reviewTabName = StringTable.Get(52435);
            StaticHolder49.Apply(reviewTabNameTarget, reviewTabName);
            StaticHolder113.Apply(reviewTab, viewPanel);
            DevComponents.DotNetBar.RibbonTabItem reviewTabTextTarget = reviewTab;
            string reviewTabText = StringTable.Get(52464);
            InstanceHolder136.Apply(reviewTabTextTarget, reviewTabText);
            // fileButton, placed in the quick-access collection earlier, receives only a name and
            // text here; none of the image, padding or handler steps used for the ribbon buttons
            // are applied to it.
            DevComponents.DotNetBar.ButtonItem fileButtonNameTarget = fileButton;
            string fileButtonName = StringTable.Get(52483);
            StaticHolder49.Apply(fileButtonNameTarget, fileButtonName);
            DevComponents.DotNetBar.ButtonItem fileButtonTextTarget = fileButton;
            string fileButtonText = StringTable.Get(52522);
            InstanceHolder136.Apply(fileButtonTextTarget, fileButtonText);
            // The combo box receives a width from ComboWidthSetter and a second integer from
            // SingletonHolder051, both from Constants.
            ComboWidthSetter.Apply(fontComboBox, Constants.GetInt(64948));
            SingletonHolder051.Apply(fontComboBox, Constants.GetInt(64952));
            DevComponents.DotNetBar.ComboBoxItem fontComboBoxNameTarget = fontComboBox;
            string fontComboBoxName = StringTable.Get(52541);
            StaticHolder49.Apply(fontComboBoxNameTarget, fontComboBoxName);
            // Two handlers are attached to the combo box: OnStyleSelectionChanged through
            // SelectedIndexChangedAdder, and OnPlaceholderClick through SingletonHolder086, the
            // helper used for the buttons.
            SelectedIndexChangedAdder.Apply(fontComboBox, new System.EventHandler(OnStyleSelectionChanged));
            SingletonHolder086.Apply(fontComboBox, new System.EventHandler(OnPlaceholderClick));
            DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItemNameTarget = qatCustomizeItem;
            string qatCustomizeItemName = StringTable.Get(52564);
            StaticHolder49.Apply(qatCustomizeItemNameTarget, qatCustomizeItemName);
            // The style manager gets an eStyle cast from an integer. A
            // MetroColorGeneratorParameters built from a canvas color and a base color is then
            // handed to StaticHolder44. The base color comes from three integers passed to
            // OrchardHolder.
            ManagerStyleSetter.Apply(styleManager, (DevComponents.DotNetBar.eStyle)Constants.GetInt(64956));
            DevComponents.DotNetBar.StyleManager styleManagerTarget = styleManager;
            System.Drawing.Color canvasColor = InstanceHolder068.Invoke();
            System.Drawing.Color baseColor = OrchardHolder.Invoke(Constants.GetInt(64960), Constants.GetInt(64964), Constants.GetInt(64968));
            StaticHolder44.Apply(styleManagerTarget, new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(canvasColor, baseColor));
            // bar is configured with its own set of helpers (SingletonHolder068, Sentinel047,
            // StaticHolder97, StaticHolder76, Sentinel054 and others), which differ from the
            // helpers used for RibbonBars. Its font reuses key 50163 with a separate size key.
            SingletonHolder068.Apply(bar, Constants.GetInt(64972) != 0);
            GroveHolder.Apply(bar, (System.Windows.Forms.DockStyle)Constants.GetInt(64976));
            DevComponents.DotNetBar.Bar barFontTarget = bar;
            string barFontName = StringTable.Get(50163);
            float barFontSize = Constants.GetFloat(64980);
            System.Drawing.Font barFont = InstanceHolder060.Invoke(barFontName, barFontSize);
            Sentinel047.Apply(barFontTarget, barFont);
            DevComponents.DotNetBar.SubItemsCollection barSubItems = StaticHolder97.Apply(bar);
            // The status bar holds titleLabel and statusLabel at constant slots; both labels later
            // receive only a name and a text.
            DevComponents.DotNetBar.BaseItem[] statusBarItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(64984)];
            statusBarItems[Constants.GetInt(64988)] = titleLabel;
            statusBarItems[Constants.GetInt(64992)] = statusLabel;
            ZincHolder.Apply(barSubItems, statusBarItems);
            StaticHolder76.Apply(bar, new System.Drawing.Point(Constants.GetInt(64996), Constants.GetInt(65000)));
            DevComponents.DotNetBar.Bar barNameTarget = bar;
            string barName = StringTable.Get(52599);
            // Name and text of bar both read key 52599, so they follow one table entry; the name
            // goes through SingletonHolder004 rather than YewHolder.
            SingletonHolder004.Apply(barNameTarget, barName);
            Sentinel054.Apply(bar, new System.Drawing.Size(Constants.GetInt(65004), Constants.GetInt(65008)));
            SingletonHolder044.Apply(bar, Constants.GetInt(65012) != 0);
            InstanceHolder027.Apply(bar, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(65016));
            InstanceHolder008.Apply(bar, Constants.GetInt(65020));
            InstanceHolder053.Apply(bar, Constants.GetInt(65024) != 0);
            DevComponents.DotNetBar.Bar barTextTarget = bar;
            string barText = StringTable.Get(52599);
            TextSetter.Apply(barTextTarget, barText);
            DevComponents.DotNetBar.LabelItem titleLabelNameTarget = titleLabel;
            string titleLabelName = StringTable.Get(52608);
            StaticHolder49.Apply(titleLabelNameTarget, titleLabelName);
            DevComponents.DotNetBar.LabelItem titleLabelTextTarget = titleLabel;
            string titleLabelText = StringTable.Get(52629);
            InstanceHolder136.Apply(titleLabelTextTarget, titleLabelText);
            DevComponents.DotNetBar.LabelItem statusLabelNameTarget = statusLabel;
            string statusLabelName = StringTable.Get(52654);
            StaticHolder49.Apply(statusLabelNameTarget, statusLabelName);
            DevComponents.DotNetBar.LabelItem statusLabelTextTarget = statusLabel;
            string statusLabelText = StringTable.Get(52669);
            InstanceHolder136.Apply(statusLabelTextTarget, statusLabelText);
            // StaticHolder94 is asked for tabControl's SuperTabControlBox six times. The box's
            // close box and menu box are fetched from it and configured first, and then the box's
            // sub-item collection receives the menu box and the close box at constant indices.
            Sentinel072.Apply(tabControl, Constants.GetInt(65028) != 0);
            DevComponents.DotNetBar.SuperTabControlBox controlBox1 = StaticHolder94.Apply(tabControl);
            DevComponents.DotNetBar.SuperTabCloseBox closeBox1 = InstanceHolder058.Apply(controlBox1);
            StaticHolder49.Apply(closeBox1, "");
            DevComponents.DotNetBar.SuperTabControlBox controlBox2 = StaticHolder94.Apply(tabControl);
            DevComponents.DotNetBar.SuperTabMenuBox menuBox1 = Sentinel102.Apply(controlBox2);
            StaticHolder49.Apply(menuBox1, "");
            DevComponents.DotNetBar.SuperTabControlBox controlBox3 = StaticHolder94.Apply(tabControl);
            StaticHolder49.Apply(controlBox3, "");
            DevComponents.DotNetBar.SuperTabControlBox controlBox4 = StaticHolder94.Apply(tabControl);
            DevComponents.DotNetBar.SubItemsCollection controlBoxSubItems = StaticHolder56.Apply(controlBox4);
            // The menu box and close box slots come from keys 65036 and 65040. They must be
            // distinct and within the length from key 65032, or the array either throws or ends up
            // holding a null that ZincHolder then receives.
            DevComponents.DotNetBar.BaseItem[] controlBoxItems = new DevComponents.DotNetBar.BaseItem[Constants.GetInt(65032)];
            int menuBoxIndex = Constants.GetInt(65036);
            DevComponents.DotNetBar.SuperTabControlBox controlBox5 = StaticHolder94.Apply(tabControl);
            DevComponents.DotNetBar.SuperTabMenuBox menuBox2 = Sentinel102.Apply(controlBox5);
            controlBoxItems[menuBoxIndex] = menuBox2;
            int closeBoxIndex = Constants.GetInt(65040);
            DevComponents.DotNetBar.SuperTabControlBox controlBox6 = StaticHolder94.Apply(tabControl);
            DevComponents.DotNetBar.SuperTabCloseBox closeBox2 = InstanceHolder058.Apply(controlBox6);
            controlBoxItems[closeBoxIndex] = closeBox2;
            ZincHolder.Apply(controlBoxSubItems, controlBoxItems);
            GroveHolder.Apply(tabControl, (System.Windows.Forms.DockStyle)Constants.GetInt(65044));
            StaticHolder117.Apply(tabControl, new System.Drawing.Point(Constants.GetInt(65048), Constants.GetInt(65052)));
            DevComponents.DotNetBar.SuperTabControl tabControlNameTarget = tabControl;
            string tabControlName = StringTable.Get(52682);
            YewHolder.Apply(tabControlNameTarget, tabControlName);
            Sentinel016.Apply(tabControl, Constants.GetInt(65056) != 0);
            // The selected-tab font and the regular tab font both use family key 791 but different
            // size keys. The regular font is built with five arguments, whose casts give a
            // FontStyle, a GraphicsUnit and a byte character-set value.
            DevComponents.DotNetBar.SuperTabControl selectedTabFontTarget = tabControl;
            string selectedTabFontName = StringTable.Get(791);
            float selectedTabFontSize = Constants.GetFloat(65060);
            System.Drawing.Font selectedTabFont = InstanceHolder020.Invoke(selectedTabFontName, selectedTabFontSize, (System.Drawing.FontStyle)Constants.GetInt(65064));
            SelectedTabFontSetter.Apply(selectedTabFontTarget, selectedTabFont);
            // The selected tab index is an integer from Constants. It is applied before the size
            // and regular font, and after the control boxes have been populated.
            SelectedTabIndexSetter.Apply(tabControl, Constants.GetInt(65068));
            SizeSetter.Apply(tabControl, new System.Drawing.Size(Constants.GetInt(65072), Constants.GetInt(65076)));
            DevComponents.DotNetBar.SuperTabControl tabFontTarget = tabControl;
            string tabFontName = StringTable.Get(791);
            float tabFontSize = Constants.GetFloat(65080);
            System.Drawing.Font tabFont = SingletonHolder114.Invoke(tabFontName, tabFontSize, (System.Drawing.FontStyle)Constants.GetInt(65084), (System.Drawing.GraphicsUnit)Constants.GetInt(65088), (byte)Constants.GetInt(65092));
            StaticHolder121.Apply(tabFontTarget, tabFont);
            Sentinel007.Apply(tabControl, Constants.GetInt(65096));
            // tabControl's text reads key 52682, the same entry as its name above.
            DevComponents.DotNetBar.SuperTabControl tabControlTextTarget = tabControl;
            string tabControlText = StringTable.Get(52682);
            TextSetter.Apply(tabControlTextTarget, tabControlText);
            // spellCheckButton is configured with the same image, padding, position, name,
            // StaticHolder17, text and GlenHolder steps as the ribbon buttons. Its image comes
            // from SingletonHolder079 and its text from key 50956, both shared with
            // wordCountButton. No handler is assigned to it here.
            DevComponents.DotNetBar.ButtonItem spellCheckImageTarget = spellCheckButton;
            System.Drawing.Bitmap spellCheckImage = SingletonHolder079.Invoke();
            StaticHolder106.Apply(spellCheckImageTarget, spellCheckImage);
            ImagePaddingSetter.Apply(spellCheckButton, Constants.GetInt(65100));
            StaticHolder36.Apply(spellCheckButton, (DevComponents.DotNetBar.eImagePosition)Constants.GetInt(65104));
            DevComponents.DotNetBar.ButtonItem spellCheckNameTarget = spellCheckButton;
            string spellCheckName = StringTable.Get(52715);
            StaticHolder49.Apply(spellCheckNameTarget, spellCheckName);
            StaticHolder17.Apply(spellCheckButton, Constants.GetInt(65108));
            DevComponents.DotNetBar.ButtonItem spellCheckTextTarget = spellCheckButton;
            string spellCheckText = StringTable.Get(50956);
            InstanceHolder136.Apply(spellCheckTextTarget, spellCheckText);
            GlenHolder.Apply(spellCheckButton, Constants.GetInt(65112) != 0);
            // The form receives a Size built from two Constants keys through UplandHolder, before
            // any top-level control is attached.
            UplandHolder.Invoke(this, new System.Drawing.Size(Constants.GetInt(65116), Constants.GetInt(65120)));
            // The three top-level controls are added as tabControl, then bar, then ribbonControl.
            // In WinForms, docked controls are laid out by their position in the Controls
            // collection, so changing this order can change which control claims its edge first.
            System.Windows.Forms.Control.ControlCollection formControls1 = Sentinel029.Invoke(this);
            ControlAdder.Apply(formControls1, tabControl);
            System.Windows.Forms.Control.ControlCollection formControls2 = Sentinel029.Invoke(this);
            ControlAdder.Apply(formControls2, bar);
            System.Windows.Forms.Control.ControlCollection formControls3 = Sentinel029.Invoke(this);
            ControlAdder.Apply(formControls3, ribbonControl);
            // The icon is read from the MainForm resources by a key from StringTable and cast to
            // Icon. A non-Icon resource makes the cast throw InvalidCastException, while a missing
            // entry yields null, which the cast passes through unchanged to Sentinel122.
            App.MainForm iconTarget = this;
            System.ComponentModel.ComponentResourceManager iconResources = resources;
            string iconKey = StringTable.Get(52738);
            object iconObject = ResourceObjectReader.Apply(iconResources, iconKey);
            Sentinel122.Invoke(iconTarget, (System.Drawing.Icon)iconObject);
            App.MainForm formNameTarget = this;
            string formName = StringTable.Get(52759);
            YewHolder.Invoke(formNameTarget, formName);
            // The start position is an integer cast to FormStartPosition without any range check,
            // and the window title then comes from key 52768.
            InstanceHolder045.Invoke(this, (System.Windows.Forms.FormStartPosition)Constants.GetInt(65124));
            App.MainForm formTextTarget = this;
            string formText = StringTable.Get(52768);
            TextSetter.Apply(formTextTarget, formText);
            // OnFormLoad is attached to the form through CitrineHolder after everything else is
            // built, so it is in place before the closing calls below.
            CitrineHolder.Invoke(this, new System.EventHandler(OnFormLoad));
            // These closing calls mirror the ones at the start of the method, on the same objects.
            // The ribbon receives two calls, LayoutResumer with a flag and SingletonHolder009, and
            // each panel and the form receive InstanceHolder026 with a flag from its own key.
            LayoutResumer.Apply(ribbonControl, Constants.GetInt(65128) != 0);
            SingletonHolder009.Apply(ribbonControl);
            InstanceHolder026.Apply(viewPanel, Constants.GetInt(65132) != 0);
            InstanceHolder026.Apply(ribbonPanel, Constants.GetInt(65136) != 0);
            InstanceHolder026.Apply(insertPanel, Constants.GetInt(65140) != 0);
            InstanceHolder026.Apply(homePanel, Constants.GetInt(65144) != 0);
            // bar and tabControl close through InstanceHolder041, matching the SingletonHolder139
            // calls they received before configuration.
            InstanceHolder041.Apply(bar);
            InstanceHolder041.Apply(tabControl);
            // The form itself is the last object passed, matching LumenHolder.Invoke(this) at the
            // start, so it is closed only after all its child controls.
            InstanceHolder026.Invoke(this, Constants.GetInt(65148) != 0);
        }
    }
}
