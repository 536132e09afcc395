using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace App
{
    public sealed partial class MainForm : RibbonForm
    {
        private void ApplyToggleByName(string name)
        {
            int index = 0;
            if (name != null)
            {
                if (LookupTable.entries == null)
                {
                    Dictionary<string, int> map = InstanceHolder102.Call(Constants.Value(65328));
                    SingletonHolder006.Call(map, StringTable.Get(51974), Constants.Value(65332));
                    SingletonHolder006.Call(map, StringTable.Get(52034), Constants.Value(65336));
                    SingletonHolder006.Call(map, StringTable.Get(52092), Constants.Value(65340));
                    SingletonHolder006.Call(map, StringTable.Get(52162), Constants.Value(65344));
                    SingletonHolder006.Call(map, StringTable.Get(51257), Constants.Value(65348));
                    SingletonHolder006.Call(map, StringTable.Get(51214), Constants.Value(65352));
                    SingletonHolder006.Call(map, StringTable.Get(51321), Constants.Value(65356));
                    SingletonHolder006.Call(map, StringTable.Get(51052), Constants.Value(65360));
                    SingletonHolder006.Call(map, StringTable.Get(51480), Constants.Value(65364));
                    SingletonHolder006.Call(map, StringTable.Get(51562), Constants.Value(65368));
                    SingletonHolder006.Call(map, StringTable.Get(51614), Constants.Value(65372));
                    SingletonHolder006.Call(map, StringTable.Get(51678), Constants.Value(65376));
                    SingletonHolder006.Call(map, StringTable.Get(51756), Constants.Value(65380));
                    SingletonHolder006.Call(map, StringTable.Get(53174), Constants.Value(65384));
                    SingletonHolder006.Call(map, StringTable.Get(51868), Constants.Value(65388));
                    SingletonHolder006.Call(map, StringTable.Get(51116), Constants.Value(65392));
                    SingletonHolder006.Call(map, StringTable.Get(51366), Constants.Value(65396));
                    LookupTable.entries = map;
                }
                if (StaticHolder79.Call(LookupTable.entries, name, ref index))
                {
                    switch (index)
                    {
                        case 0:
                            ToggleProxy.Invoke(insertPictureButton, Constants.Value(65400) != 0);
                            return;
                        case 1:
                            ToggleProxy.Invoke(insertTableButton, Constants.Value(65404) != 0);
                            return;
                        case 2:
                            GlenHolder.Invoke(insertChartButton, Constants.Value(65408) != 0);
                            return;
                        case 3:
                            GlenHolder.Invoke(insertShapeButton, Constants.Value(65412) != 0);
                            return;
                        case 4:
                            GlenHolder.Invoke(insertHeaderButton, Constants.Value(65416) != 0);
                            return;
                        case 5:
                            GlenHolder.Invoke(insertFooterButton, Constants.Value(65420) != 0);
                            return;
                        case 6:
                            GlenHolder.Invoke(insertTextBoxButton, Constants.Value(65424) != 0);
                            return;
                        case 7:
                            GlenHolder.Invoke(insertSymbolButton, Constants.Value(65428) != 0);
                            return;
                        case 8:
                            GlenHolder.Invoke(zoomInButton, Constants.Value(65432) != 0);
                            return;
                        case 9:
                            GlenHolder.Invoke(zoomOutButton, Constants.Value(65436) != 0);
                            return;
                        case 10:
                            GlenHolder.Invoke(zoomPageButton, Constants.Value(65440) != 0);
                            return;
                        case 11:
                            GlenHolder.Invoke(zoomWidthButton, Constants.Value(65444) != 0);
                            return;
                        case 12:
                            GlenHolder.Invoke(zoomCustomButton, Constants.Value(65448) != 0);
                            return;
                        case 13:
                            GlenHolder.Invoke(viewNormalButton, Constants.Value(65452) != 0);
                            return;
                        case 14:
                            GlenHolder.Invoke(viewLayoutButton, Constants.Value(65456) != 0);
                            return;
                        case 15:
                            GlenHolder.Invoke(viewOutlineButton, Constants.Value(65460) != 0);
                            return;
                        case 16:
                            GlenHolder.Invoke(viewFullScreenButton, Constants.Value(65464) != 0);
                            return;
                        default:
                            return;
                    }
                }
            }
        }

        private void ApplyDefaultToggles()
        {
            ToggleProxy.Invoke(insertPictureButton, Constants.Value(65468) != 0);
            ToggleProxy.Invoke(insertTableButton, Constants.Value(65472) != 0);
            GlenHolder.Invoke(insertChartButton, Constants.Value(65476) != 0);
            GlenHolder.Invoke(insertShapeButton, Constants.Value(65480) != 0);
            GlenHolder.Invoke(insertChartButton, Constants.Value(65484) != 0);
            GlenHolder.Invoke(insertHeaderButton, Constants.Value(65488) != 0);
            GlenHolder.Invoke(insertFooterButton, Constants.Value(65492) != 0);
            GlenHolder.Invoke(insertTextBoxButton, Constants.Value(65496) != 0);
            GlenHolder.Invoke(insertSymbolButton, Constants.Value(65500) != 0);
            GlenHolder.Invoke(zoomInButton, Constants.Value(65504) != 0);
            GlenHolder.Invoke(zoomOutButton, Constants.Value(65508) != 0);
            GlenHolder.Invoke(zoomPageButton, Constants.Value(65512) != 0);
            GlenHolder.Invoke(zoomWidthButton, Constants.Value(65516) != 0);
            GlenHolder.Invoke(zoomCustomButton, Constants.Value(65520) != 0);
            GlenHolder.Invoke(viewNormalButton, Constants.Value(65524) != 0);
            GlenHolder.Invoke(viewLayoutButton, Constants.Value(65528) != 0);
            GlenHolder.Invoke(viewOutlineButton, Constants.Value(65532) != 0);
            GlenHolder.Invoke(viewFullScreenButton, Constants.Value(65536) != 0);
        }

        private void LoadSettingsTable()
        {
            string query = StaticHolder25.Call(StringTable.Get(53201), SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53383));
            DataSet settings = DataSetFactory.Call();
            settings = connectionManager.GetDataSet(query);
            DataRow row;
            DataTable table = TableFactory.Call();
            table = HazelHolder.Invoke(SingletonHolder001.Invoke(settings), Constants.Value(65540));
            for (int i = Constants.Value(65544); i < InstanceHolder016.Invoke(InstanceHolder078.Invoke(table)); i += Constants.Value(65548))
            {
                row = SingletonHolder028.Invoke(InstanceHolder078.Invoke(table), i);
                ApplyToggleByName(SingletonHolder138.Invoke(Sentinel033.Invoke(row, StringTable.Get(53430))));
            }
        }

        private void OnOptionsClick(object e, System.EventArgs g)
        {
            AccountForm accountForm = new AccountForm();
            System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(accountForm);
            InstanceHolder136.Invoke(statusLabel, SingletonHolder138.Invoke(Sentinel110.Invoke(accountForm.UsernameBox)));
            LoadSettingsTable();
        }

        private void OnResetClick(object e, System.EventArgs g)
        {
            int index = Constants.Value(65552);
            while (index < ReefHolder.Invoke(Sentinel038.Invoke(tabControl)))
            {
                SubItemsCollection tabs = Sentinel038.Invoke(tabControl);
                int removed = index;
                index = removed - Constants.Value(65556);
                SingletonHolder097.Invoke(tabs, removed);
                index += Constants.Value(65560);
            }
            ApplyDefaultToggles();
            InstanceHolder136.Invoke(statusLabel, "");
        }

        private void OnOpenTabClick(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(35743)))
            {
                SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(35743));
                GridDialog gridDialog = new GridDialog();
                gridDialog.filePath = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(gridDialog, Constants.Value(65564) != 0);
                GroveHolder.Invoke(gridDialog, (System.Windows.Forms.DockStyle)Constants.Value(65568));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), gridDialog);
                ExportQueue.Invoke(gridDialog);
                TabSelector.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.Value(65572));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(35743), StringTable.Get(7619));
            }
        }

        private void OnAboutClick(object e, System.EventArgs g)
        {
            ErrorDialog dialog = new ErrorDialog();
            System.Windows.Forms.DialogResult result = StaticHolder96.Invoke(dialog);
        }

        private void OnPlaceholderClick2(object e, System.EventArgs g)
        {
        }

        private void OnPlaceholderClickTwo(object e, System.EventArgs g)
        {
        }

        private void OnOpenSecondTabClick(object e, System.EventArgs g)
        {
            if (!TabExists(StringTable.Get(53447)))
            {
                SuperTabItem tab = StaticHolder135.Invoke(tabControl, StringTable.Get(53447));
                DataMergeForm mergeForm = new DataMergeForm();
                mergeForm.OutputName = SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel)));
                Sentinel006.Invoke(mergeForm, Constants.Value(65576) != 0);
                GroveHolder.Invoke(mergeForm, (System.Windows.Forms.DockStyle)Constants.Value(65580));
                ControlAdder.Invoke(Sentinel029.Invoke(SingletonHolder141.Invoke(tab)), mergeForm);
                ExportQueue.Invoke(mergeForm);
                TabSelector.Invoke(tabControl, ReefHolder.Invoke(Sentinel038.Invoke(tabControl)) - Constants.Value(65584));
                connectionManager.LogAction(SingletonHolder138.Invoke(ControlTextAccessor.Invoke(SingletonHolder005.Invoke(statusLabel))), StringTable.Get(53447), StringTable.Get(7619));
            }
        }

        private void OnPlaceholderClickThree(object e, System.EventArgs g)
        {
        }
    }
}
