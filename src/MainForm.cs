/*
 * Defines the main window as a DotNetBar ribbon form that holds a data access object, a container
 * for disposable components, and fields for the ribbon's tabs, panels, bars, buttons and labels.
 * Construction sets up the ribbon and then loads style items, and disposal releases the components
 * container before the base form's own cleanup.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;

namespace App
{
    /// <summary>
    ///// Lớp test ribbon bar
    /// </summary>
    public sealed partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Created by the field initializer, so it exists before the constructor body runs.
        /// </summary>
        DataAccess connectionManager =
            new DataAccess();

        public MainForm()
        {
            // The ribbon is set up before style items are loaded, and both calls run in this order
            // on every construction.
            InitializeRibbon();
            LoadStyleItems();
        }

        IContainer components = null;

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Contained components are released only on a managed dispose with a non-null
            // container; a call with disposing false skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs in every case so the base form frees its own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Declared without initializers, so each control field stays null until it is assigned.
        /// </summary>
        private RibbonControl ribbonControl;
        private RibbonPanel ribbonPanel;
        private RibbonTabItem homeTab;
        private ButtonItem fileButton;
        private QatCustomizeItem qatCustomizeItem;
        private StyleManager styleManager;
        private Bar bar;
        private SuperTabControl tabControl;
        private LabelItem titleLabel;
        private LabelItem statusLabel;
        private RibbonBar clipboardBar;
        private ComboBoxItem fontComboBox;
        private RibbonPanel homePanel;
        private RibbonBar fontBar;
        private RibbonTabItem insertTab;
        private ButtonItem insertPictureButton;
        private ButtonItem insertTableButton;
        private ButtonItem insertChartButton;
        private ButtonItem insertShapeButton;
        private ButtonItem insertLinkButton;
        private ButtonItem insertHeaderButton;
        private ButtonItem insertFooterButton;
        private ButtonItem insertTextBoxButton;
        private ButtonItem insertSymbolButton;
        private RibbonPanel insertPanel;
        private RibbonTabItem viewTab;
        private RibbonBar zoomBar;
        private ButtonItem zoomInButton;
        private ButtonItem zoomOutButton;
        private ButtonItem zoomPageButton;
        private ButtonItem zoomWidthButton;
        private ButtonItem zoomCustomButton;
        private ButtonItem viewNormalButton;
        private ButtonItem viewLayoutButton;
        private ButtonItem viewOutlineButton;
        private ButtonItem viewFullScreenButton;
        private RibbonPanel viewPanel;
        private RibbonTabItem reviewTab;
        private RibbonBar reviewBar;
        private ButtonItem spellCheckButton;
        private ButtonItem wordCountButton;
        private ButtonItem trackChangesButton;
    }
}
