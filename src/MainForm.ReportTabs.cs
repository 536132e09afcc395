/*
 * Event handlers on the main ribbon form that each open one report page as a tab or show a dialog.
 * The page handlers share one sequence. They check for an existing tab under a string-table key,
 * create a tab item under that key and build the page. They then set a title-like property from
 * the status label, set two layout values from the constants table, add the page to a container
 * reached from the tab, select a tab by index and log the action.
 */
namespace App
{
    public sealed partial class MainForm : DevComponents.DotNetBar.RibbonForm
    {
        /// <summary>
        /// Leaves the form unchanged when a tab with key 53484 already exists, so each click adds
        /// at most one tab for that key.
        /// </summary>
        void OpenFirstPage(object e, System.EventArgs g)
        {
            // The same key is passed to the existence check, the tab creation and the log call, so
            // changing it in only one of these places breaks the match between them.
            if (!TabExists(StringTable.Get(53484)))
            {
                // The created item is only used to reach the container that receives the page.
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53484));
                var page = new MainForm2();
                // The value comes from a chain of calls starting at statusLabel. The log call
                // recomputes it from the same chain, so the page and the log entry get it from one
                // source.
                page.Title = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                // The int from the constants table is turned into a bool by comparing it with
                // zero, so any nonzero stored value means true.
                Sentinel006.Invoke(page, Constants.GetInt32(65588) != 0);
                // The stored int is cast to DockStyle without checking its range, so it must hold
                // a valid DockStyle member.
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65592));
                // The page is added only after its property and the two layout values are set, so
                // it enters the container already configured.
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                // The new index is the value derived from tabControl minus a stored offset; for
                // example, a derived value of 5 and an offset of 1 give index 4.
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65596));
                // The log records three strings: the status-label value, the tab key and the
                // shared string 7619, which every page handler in this class passes.
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53484), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Computes a difference from two stored doubles and passes it to a dialog call, keeping
        /// the DialogResult it returns in a local.
        /// </summary>
        void ShowDifferenceDialog(object e, System.EventArgs g)
        {
            double thukhacbenx = Constants.GetDouble(65600);
            double thukhacbenban = Constants.GetDouble(65608);
            // The second stored double is subtracted from the first; for example, 10.5 and 4.0
            // give 6.5.
            double doanhthu = thukhacbenx - thukhacbenban;
            // doanhthu is passed by ref, so ThistleHolder.Call can read or change it before its
            // result goes to ErrorDialog2.Call.
            System.Windows.Forms.DialogResult luachon = ErrorDialog2.Call(ThistleHolder.Call(ref doanhthu));
        }

        /// <summary>
        /// Same sequence as OpenFirstPage, with key 53513 and constants 65616 to 65624.
        /// </summary>
        void OpenSecondPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(53513)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53513));
                var page = new ReportForm12();
                // ReportForm12 receives the status-label value through CurrentKey, where the other
                // pages use a title or caption member.
                page.CurrentKey = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65616) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65620));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65624));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53513), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Same sequence with key 53584 and constants 65628 to 65636; ReportForm takes the value
        /// through Caption.
        /// </summary>
        void OpenThirdPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(53584)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53584));
                var page = new ReportForm();
                page.Caption = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65628) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65632));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65636));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53584), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Same sequence with key 53661; ReportForm4 takes the value through the lower-case member
        /// caption, so Caption would not match it.
        /// </summary>
        void OpenFourthPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(53661)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53661));
                var page = new ReportForm4();
                page.caption = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65640) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65644));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65648));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53661), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Same sequence with key 18383 and constants 65652 to 65660.
        /// </summary>
        void OpenFifthPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(18383)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(18383));
                var page = new ReportForm10();
                page.Title = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65652) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65656));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65660));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(18383), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Same sequence with key 35058; ReportForm2 takes the value through ReportTitle.
        /// </summary>
        void OpenSixthPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(35058)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(35058));
                var page = new ReportForm2();
                page.ReportTitle = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65664) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65668));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65672));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(35058), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Same sequence with key 53722; DateRangeReportForm takes the value through titleText.
        /// </summary>
        void OpenSeventhPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(53722)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53722));
                var page = new DateRangeReportForm();
                page.titleText = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65676) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65680));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65684));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53722), StringTable.Get(7619));
            }
        }

        /// <summary>
        /// Builds a fresh RelatedTablesForm on each call and does not check for an open copy,
        /// unlike the tab handlers.
        /// </summary>
        void ShowInfoDialog(object e, System.EventArgs g)
        {
            RelatedTablesForm ff = new RelatedTablesForm();
            // The form is handed to StaticHolder96.Invoke, whose DialogResult is kept in ch.
            System.Windows.Forms.DialogResult ch = StaticHolder96.Invoke(ff);
        }

        /// <summary>
        /// Same sequence with key 53773 and constants 65688 to 65696, on ReportForm3.
        /// </summary>
        void OpenEighthPage(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(53773)))
            {
                DevComponents.DotNetBar.SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53773));
                var page = new ReportForm3();
                page.Title = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(page, Constants.GetInt32(65688) != 0);
                GroveHolder.Invoke(page, (System.Windows.Forms.DockStyle)Constants.GetInt32(65692));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), page);
                ExportQueue.Invoke(page);
                // Each handler reads its offset from its own constant slot, so the offsets can
                // differ from page to page.
                TabIndexSetter.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.GetInt32(65696));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53773), StringTable.Get(7619));
            }
        }
    }
}
