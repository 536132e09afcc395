using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

namespace App
{
    public sealed partial class MainForm2
    {
        private void InitializeComponent()
        {
            this.components = new Container();
            this.topPanel = new Panel();
            this.mainTilePanel = new MetroTilePanel();
            this.groupOne = new ItemContainer();
            this.tileOne = new MetroTileItem();
            this.tileTwo = new MetroTileItem();
            this.tileThree = new MetroTileItem();
            this.tileFour = new MetroTileItem();
            this.tileFive = new MetroTileItem();
            this.tileSix = new MetroTileItem();
            this.tileSeven = new MetroTileItem();
            this.tileEight = new MetroTileItem();
            this.sidePanel = new MetroTilePanel();
            this.groupTwo = new ItemContainer();
            this.tileNine = new MetroTileItem();
            this.tileTen = new MetroTileItem();
            this.tileEleven = new MetroTileItem();
            this.groupThree = new ItemContainer();
            this.tileTwelve = new MetroTileItem();
            this.contentPanel = new Panel();
            this.groupFour = new ItemContainer();
            this.groupFive = new ItemContainer();
            this.tileThirteen = new MetroTileItem();
            this.tileFourteen = new MetroTileItem();
            this.tileFifteen = new MetroTileItem();
            this.tileSixteen = new MetroTileItem();
            this.tileSeventeen = new MetroTileItem();
            this.tileEighteen = new MetroTileItem();
            this.tileNineteen = new MetroTileItem();
            this.tileTwenty = new MetroTileItem();
            this.tileTwentyOne = new MetroTileItem();
            this.tileTwentyTwo = new MetroTileItem();
            this.tileTwentyThree = new MetroTileItem();
            this.tileTwentyFour = new MetroTileItem();
            this.tileTwentyFive = new MetroTileItem();
            this.tileTwentySix = new MetroTileItem();
            this.tileTwentySeven = new MetroTileItem();
            this.groupSix = new ItemContainer();
            this.tileTwentyEight = new MetroTileItem();
            this.tileTwentyNine = new MetroTileItem();
            this.tileThirty = new MetroTileItem();
            this.tileThirtyOne = new MetroTileItem();
            this.tileThirtyTwo = new MetroTileItem();
            this.tileThirtyThree = new MetroTileItem();
            this.tileThirtyFour = new MetroTileItem();
            this.groupSeven = new ItemContainer();
            this.tileThirtyFive = new MetroTileItem();
            this.tileThirtySix = new MetroTileItem();
            this.tileThirtySeven = new MetroTileItem();
            this.tileThirtyEight = new MetroTileItem();
            this.tileThirtyNine = new MetroTileItem();
            this.tileForty = new MetroTileItem();
            this.tileFortyOne = new MetroTileItem();
            this.SuspendLayout();
            this.groupOne.SubItems.AddRange(new BaseItem[] { this.tileOne, this.tileTwo, this.tileThree, this.tileFour, this.tileFive, this.tileSix, this.tileSeven, this.tileEight });
            this.groupTwo.SubItems.AddRange(new BaseItem[] { this.tileNine, this.tileTen, this.tileEleven });
            this.groupThree.SubItems.AddRange(new BaseItem[] { this.tileTwelve });
            // groupFour has no tiles declared after it.
            this.groupFive.SubItems.AddRange(new BaseItem[] { this.tileThirteen, this.tileFourteen, this.tileFifteen, this.tileSixteen, this.tileSeventeen, this.tileEighteen, this.tileNineteen, this.tileTwenty, this.tileTwentyOne, this.tileTwentyTwo, this.tileTwentyThree, this.tileTwentyFour, this.tileTwentyFive, this.tileTwentySix, this.tileTwentySeven });
            this.groupSix.SubItems.AddRange(new BaseItem[] { this.tileTwentyEight, this.tileTwentyNine, this.tileThirty, this.tileThirtyOne, this.tileThirtyTwo, this.tileThirtyThree, this.tileThirtyFour });
            this.groupSeven.SubItems.AddRange(new BaseItem[] { this.tileThirtyFive, this.tileThirtySix, this.tileThirtySeven, this.tileThirtyEight, this.tileThirtyNine, this.tileForty, this.tileFortyOne });
            this.mainTilePanel.Items.AddRange(new BaseItem[] { this.groupOne, this.groupFour, this.groupFive, this.groupSix, this.groupSeven });
            this.sidePanel.Items.AddRange(new BaseItem[] { this.groupTwo, this.groupThree });
            this.topPanel.Dock = DockStyle.Top;
            this.mainTilePanel.Dock = DockStyle.Left;
            this.sidePanel.Dock = DockStyle.Right;
            this.contentPanel.Dock = DockStyle.Fill;
            this.tileOne.Click += new System.EventHandler(this.OnItem1Click);
            this.tileTwo.Click += new System.EventHandler(this.OnItem2Click);
            this.tileThree.Click += new System.EventHandler(this.OnItem3Click);
            this.tileFour.Click += new System.EventHandler(this.OnItem4Click);
            this.tileFive.Click += new System.EventHandler(this.OnItem5Click);
            this.tileSix.Click += new System.EventHandler(this.OnItem6Click);
            this.tileSeven.Click += new System.EventHandler(this.OnItem7Click);
            this.tileEight.Click += new System.EventHandler(this.OnItem8Click);
            this.tileNine.Click += new System.EventHandler(this.OnOpenDialogClick);
            this.tileTen.Click += new System.EventHandler(this.OnItem10Click);
            this.tileEleven.Click += new System.EventHandler(this.OnItem11Click);
            this.tileTwelve.Click += new System.EventHandler(this.OnItem12Click);
            this.tileThirteen.Click += new System.EventHandler(this.OnItem13Click);
            this.tileFourteen.Click += new System.EventHandler(this.OnItem14Click);
            this.tileFifteen.Click += new System.EventHandler(this.OnItem15Click);
            this.tileSixteen.Click += new System.EventHandler(this.OnItem16Click);
            this.tileSeventeen.Click += new System.EventHandler(this.OnItem17Click);
            this.tileEighteen.Click += new System.EventHandler(this.OpenFirstPage);
            this.tileNineteen.Click += new System.EventHandler(this.OpenSecondPage);
            this.tileTwenty.Click += new System.EventHandler(this.OpenThirdPage);
            this.tileTwentyOne.Click += new System.EventHandler(this.OpenFourthPage);
            this.tileTwentyTwo.Click += new System.EventHandler(this.OpenFifthPage);
            this.tileTwentyThree.Click += new System.EventHandler(this.OpenSixthPage);
            this.tileTwentyFour.Click += new System.EventHandler(this.OpenSeventhPage);
            this.tileTwentyFive.Click += new System.EventHandler(this.OpenEighthPage);
            this.tileTwentySix.Click += new System.EventHandler(this.OpenNinthPage);
            this.tileTwentySeven.Click += new System.EventHandler(this.OpenTenthPage);
            this.tileTwentyEight.Click += new System.EventHandler(this.OpenEleventhPage);
            this.tileTwentyNine.Click += new System.EventHandler(this.OpenTwelfthPage);
            this.tileThirty.Click += new System.EventHandler(this.OpenThirteenthPage);
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.contentPanel);
            this.Controls.Add(this.sidePanel);
            this.Controls.Add(this.mainTilePanel);
            this.Controls.Add(this.topPanel);
            this.ResumeLayout(false);
        }
    }
}
