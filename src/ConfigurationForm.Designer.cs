namespace App
{
    public sealed partial class ConfigurationForm : DevComponents.DotNetBar.OfficeForm
    {
        private void InitializeControls()
        {
            System.Windows.Forms.DataGridViewCellStyle cellStyle1 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle2 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle3 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle4 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle5 = SingletonHolder103.Call();
            System.Windows.Forms.DataGridViewCellStyle cellStyle6 = SingletonHolder103.Call();
            criteriaPanel = BasaltHolder.Call();
            filterGroupBox = StaticHolder18.Call();
            footerPanel = Sentinel042.Call();
            resultsGrid = QuinceHolder.Call();
            detailPanel = Sentinel042.Call();
            sourceTextBox = SingletonHolder120.Call();
            includeCheckBox = QuillHolder.Call();
            resultGroupBox = StaticHolder18.Call();
            noteBox = SingletonHolder120.Call();
            endDateBox = SingletonHolder120.Call();
            categoryComboBox = ComboBoxFactory.Call();
            codeLabel = Sentinel028.Call();
            firstTextBox = SingletonHolder120.Call();
            dateCalendar = Sentinel139.Call();
            optionsPanel = BasaltHolder.Call();
            editGroupBox = StaticHolder18.Call();
            DescriptionTextBox = SingletonHolder120.Call();
            QuantityTextBox = SingletonHolder120.Call();
            QuantityLabel = Sentinel028.Call();
            PriceLabel = Sentinel028.Call();
            AmountLabel = Sentinel028.Call();
            PriceTextBox = SingletonHolder120.Call();
            TaxTextBox = SingletonHolder120.Call();
            TaxLabel = Sentinel028.Call();
            AmountTextBox = SingletonHolder120.Call();
            DescriptionLabel = Sentinel028.Call();
            detailGrid = QuinceHolder.Call();
            actionsPanel = BasaltHolder.Call();
            autoRefreshCheckBox = QuillHolder.Call();
            fourthTextBox = SingletonHolder120.Call();
            closeButton = StaticHolder124.Call();
            keywordLabel = Sentinel028.Call();
            gridPanel = BasaltHolder.Call();
            statusLabel = Sentinel028.Call();
            codeBox = SingletonHolder120.Call();
            hintLabel = Sentinel028.Call();
            LumenHolder.Invoke(criteriaPanel);
            LumenHolder.Invoke(filterGroupBox);
            LumenHolder.Invoke(footerPanel);
            SingletonHolder139.Invoke(resultsGrid);
            LumenHolder.Invoke(detailPanel);
            LumenHolder.Invoke(resultGroupBox);
            LumenHolder.Invoke(optionsPanel);
            LumenHolder.Invoke(editGroupBox);
            SingletonHolder139.Invoke(detailGrid);
            LumenHolder.Invoke(actionsPanel);
            LumenHolder.Invoke(gridPanel);
            LumenHolder.Call(this);
            //
            // criteriaPanel
            //
            FontSetter.Invoke(criteriaPanel, Sentinel097.Call());
            InstanceHolder047.Invoke(criteriaPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(criteriaPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(66244));
            ControlAdder.Invoke(Sentinel029.Invoke(criteriaPanel), filterGroupBox);
            ControlAdder.Invoke(Sentinel029.Invoke(criteriaPanel), resultGroupBox);
            GroveHolder.Invoke(criteriaPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(66248));
            StaticHolder117.Invoke(criteriaPanel, new System.Drawing.Point(Constants.GetInt(66252), Constants.GetInt(66256)));
            YewHolder.Invoke(criteriaPanel, StringTable.Get(693));
            SizeSetter.Invoke(criteriaPanel, new System.Drawing.Size(Constants.GetInt(66260), Constants.GetInt(66264)));
            InstanceHolder133.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66268));
            InstanceHolder024.Invoke(NookHolder.Invoke(criteriaPanel), Constants.GetInt(66272));
            Sentinel090.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66276));
            InstanceHolder135.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66280));
            BorderWidthSetter.Invoke(NookHolder.Invoke(criteriaPanel), Constants.GetInt(66284));
            Sentinel136.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66288));
            InstanceHolder110.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66292));
            Sentinel114.Invoke(NookHolder.Invoke(criteriaPanel), Constants.GetInt(66296));
            StaticHolder28.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66300));
            PaddingSetter.Invoke(NookHolder.Invoke(criteriaPanel), Constants.GetInt(66304));
            InstanceHolder126.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66308));
            StaticHolder7.Invoke(NookHolder.Invoke(criteriaPanel), Constants.GetInt(66312));
            ShadowSetter.Invoke(NookHolder.Invoke(criteriaPanel), Constants.GetInt(66316));
            CornerSetter.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66320));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(66324));
            TextColorSetter.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66328));
            TextAlignSetter.Invoke(NookHolder.Invoke(criteriaPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(66332));
            CornerSetter.Invoke(CornerAccessor.Invoke(criteriaPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66336));
            CornerSetter.Invoke(InstanceHolder074.Invoke(criteriaPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66340));
            Sentinel007.Invoke(criteriaPanel, Constants.GetInt(66344));
            //
            // filterGroupBox
            //
            ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), footerPanel);
            ControlAdder.Invoke(Sentinel029.Invoke(filterGroupBox), detailPanel);
            GroveHolder.Invoke(filterGroupBox, (System.Windows.Forms.DockStyle)Constants.GetInt(66348));
            StaticHolder117.Invoke(filterGroupBox, new System.Drawing.Point(Constants.GetInt(66352), Constants.GetInt(66356)));
            YewHolder.Invoke(filterGroupBox, StringTable.Get(8746));
            SizeSetter.Invoke(filterGroupBox, new System.Drawing.Size(Constants.GetInt(66360), Constants.GetInt(66364)));
            Sentinel007.Invoke(filterGroupBox, Constants.GetInt(66368));
            InstanceHolder006.Invoke(filterGroupBox, Constants.GetInt(66372) != 0);
            //
            // footerPanel
            //
            ControlAdder.Invoke(Sentinel029.Invoke(footerPanel), resultsGrid);
            GroveHolder.Invoke(footerPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(66376));
            StaticHolder117.Invoke(footerPanel, new System.Drawing.Point(Constants.GetInt(66380), Constants.GetInt(66384)));
            YewHolder.Invoke(footerPanel, StringTable.Get(20375));
            SizeSetter.Invoke(footerPanel, new System.Drawing.Size(Constants.GetInt(66388), Constants.GetInt(66392)));
            Sentinel007.Invoke(footerPanel, Constants.GetInt(66396));
            //
            // resultsGrid
            //
            StaticHolder84.Invoke(resultsGrid, Constants.GetInt(66400) != 0);
            AllowUserToDeleteRowsSetter.Invoke(resultsGrid, Constants.GetInt(66404) != 0);
            SingletonHolder129.Invoke(resultsGrid, Constants.GetInt(66408) != 0);
            LindenHolder.Invoke(resultsGrid, Constants.GetInt(66412) != 0);
            Sentinel010.Invoke(resultsGrid, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt(66416));
            Sentinel098.Invoke(cellStyle1, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(66420));
            StaticHolder91.Invoke(cellStyle1, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle1, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(66424), (System.Drawing.FontStyle)Constants.GetInt(66428), (System.Drawing.GraphicsUnit)Constants.GetInt(66432), (byte)Constants.GetInt(66436)));
            SingletonHolder090.Invoke(cellStyle1, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle1, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle1, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle1, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(66440));
            Sentinel046.Invoke(resultsGrid, cellStyle1);
            StaticHolder86.Invoke(resultsGrid, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(66444));
            Sentinel098.Invoke(cellStyle2, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(66448));
            StaticHolder91.Invoke(cellStyle2, Sentinel091.Call());
            SingletonHolder008.Invoke(cellStyle2, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(66452), (System.Drawing.FontStyle)Constants.GetInt(66456), (System.Drawing.GraphicsUnit)Constants.GetInt(66460), (byte)Constants.GetInt(66464)));
            SingletonHolder090.Invoke(cellStyle2, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle2, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle2, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle2, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(66468));
            SingletonHolder027.Invoke(resultsGrid, cellStyle2);
            GroveHolder.Invoke(resultsGrid, (System.Windows.Forms.DockStyle)Constants.GetInt(66472));
            InstanceHolder083.Invoke(resultsGrid, Constants.GetInt(66476) != 0);
            Sentinel094.Invoke(resultsGrid, OrchardHolder.Call(Constants.GetInt(66480), Constants.GetInt(66484), Constants.GetInt(66488)));
            StaticHolder117.Invoke(resultsGrid, new System.Drawing.Point(Constants.GetInt(66492), Constants.GetInt(66496)));
            YewHolder.Invoke(resultsGrid, StringTable.Get(7475));
            Sentinel098.Invoke(cellStyle3, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(66500));
            StaticHolder91.Invoke(cellStyle3, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle3, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(66504), (System.Drawing.FontStyle)Constants.GetInt(66508), (System.Drawing.GraphicsUnit)Constants.GetInt(66512), (byte)Constants.GetInt(66516)));
            SingletonHolder090.Invoke(cellStyle3, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle3, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle3, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle3, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(66520));
            EchoHolder.Invoke(resultsGrid, cellStyle3);
            SingletonHolder026.Invoke(resultsGrid, (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt(66524));
            SizeSetter.Invoke(resultsGrid, new System.Drawing.Size(Constants.GetInt(66528), Constants.GetInt(66532)));
            Sentinel007.Invoke(resultsGrid, Constants.GetInt(66536));
            LarkHolder.Invoke(resultsGrid, new System.EventHandler(CancelClicked));
            //
            // detailPanel
            //
            ControlAdder.Invoke(Sentinel029.Invoke(detailPanel), sourceTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(detailPanel), includeCheckBox);
            GroveHolder.Invoke(detailPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(66540));
            StaticHolder117.Invoke(detailPanel, new System.Drawing.Point(Constants.GetInt(66544), Constants.GetInt(66548)));
            YewHolder.Invoke(detailPanel, StringTable.Get(20388));
            SizeSetter.Invoke(detailPanel, new System.Drawing.Size(Constants.GetInt(66552), Constants.GetInt(66556)));
            Sentinel007.Invoke(detailPanel, Constants.GetInt(66560));
            //
            // sourceTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(sourceTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(sourceTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66564));
            StaticHolder117.Invoke(sourceTextBox, new System.Drawing.Point(Constants.GetInt(66568), Constants.GetInt(66572)));
            YewHolder.Invoke(sourceTextBox, StringTable.Get(20401));
            SizeSetter.Invoke(sourceTextBox, new System.Drawing.Size(Constants.GetInt(66576), Constants.GetInt(66580)));
            Sentinel007.Invoke(sourceTextBox, Constants.GetInt(66584));
            Sentinel005.Invoke(sourceTextBox, StringTable.Get(20420));
            Sentinel064.Invoke(sourceTextBox, new System.EventHandler(ValidateTitleBox));
            //
            // includeCheckBox
            //
            CornerSetter.Invoke(StaticHolder2.Invoke(includeCheckBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66588));
            StaticHolder117.Invoke(includeCheckBox, new System.Drawing.Point(Constants.GetInt(66592), Constants.GetInt(66596)));
            YewHolder.Invoke(includeCheckBox, StringTable.Get(20473));
            SizeSetter.Invoke(includeCheckBox, new System.Drawing.Size(Constants.GetInt(66600), Constants.GetInt(66604)));
            StaticHolder105.Invoke(includeCheckBox, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(66608));
            Sentinel007.Invoke(includeCheckBox, Constants.GetInt(66612));
            TextSetter.Invoke(includeCheckBox, StringTable.Get(20492));
            InstanceHolder051.Invoke(includeCheckBox, new System.EventHandler(CheckAllRows));
            //
            // resultGroupBox
            //
            ControlAdder.Invoke(Sentinel029.Invoke(resultGroupBox), noteBox);
            ControlAdder.Invoke(Sentinel029.Invoke(resultGroupBox), endDateBox);
            ControlAdder.Invoke(Sentinel029.Invoke(resultGroupBox), categoryComboBox);
            ControlAdder.Invoke(Sentinel029.Invoke(resultGroupBox), codeLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(resultGroupBox), firstTextBox);
            GroveHolder.Invoke(resultGroupBox, (System.Windows.Forms.DockStyle)Constants.GetInt(66616));
            StaticHolder117.Invoke(resultGroupBox, new System.Drawing.Point(Constants.GetInt(66620), Constants.GetInt(66624)));
            YewHolder.Invoke(resultGroupBox, StringTable.Get(9081));
            SizeSetter.Invoke(resultGroupBox, new System.Drawing.Size(Constants.GetInt(66628), Constants.GetInt(66632)));
            Sentinel007.Invoke(resultGroupBox, Constants.GetInt(66636));
            InstanceHolder006.Invoke(resultGroupBox, Constants.GetInt(66640) != 0);
            //
            // noteBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(noteBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(noteBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66644));
            StaticHolder117.Invoke(noteBox, new System.Drawing.Point(Constants.GetInt(66648), Constants.GetInt(66652)));
            YewHolder.Invoke(noteBox, StringTable.Get(55441));
            SizeSetter.Invoke(noteBox, new System.Drawing.Size(Constants.GetInt(66656), Constants.GetInt(66660)));
            Sentinel007.Invoke(noteBox, Constants.GetInt(66664));
            CoralHolder.Invoke(noteBox, Constants.GetInt(66668) != 0);
            Sentinel005.Invoke(noteBox, StringTable.Get(55454));
            //
            // endDateBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(endDateBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(endDateBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66672));
            StaticHolder117.Invoke(endDateBox, new System.Drawing.Point(Constants.GetInt(66676), Constants.GetInt(66680)));
            YewHolder.Invoke(endDateBox, StringTable.Get(55461));
            SizeSetter.Invoke(endDateBox, new System.Drawing.Size(Constants.GetInt(66684), Constants.GetInt(66688)));
            Sentinel007.Invoke(endDateBox, Constants.GetInt(66692));
            CoralHolder.Invoke(endDateBox, Constants.GetInt(66696) != 0);
            Sentinel005.Invoke(endDateBox, StringTable.Get(18508));
            //
            // categoryComboBox
            //
            MesaHolder.Invoke(categoryComboBox, StringTable.Get(5162));
            HollowHolder.Invoke(categoryComboBox, (System.Windows.Forms.DrawMode)Constants.GetInt(66700));
            DropDownStyleSetter.Invoke(categoryComboBox, (System.Windows.Forms.ComboBoxStyle)Constants.GetInt(66704));
            RidgeHolder.Invoke(categoryComboBox, Constants.GetInt(66708) != 0);
            StaticHolder66.Invoke(categoryComboBox, Constants.GetInt(66712));
            StaticHolder117.Invoke(categoryComboBox, new System.Drawing.Point(Constants.GetInt(66716), Constants.GetInt(66720)));
            YewHolder.Invoke(categoryComboBox, StringTable.Get(7210));
            SizeSetter.Invoke(categoryComboBox, new System.Drawing.Size(Constants.GetInt(66724), Constants.GetInt(66728)));
            StaticHolder136.Invoke(categoryComboBox, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(66732));
            Sentinel007.Invoke(categoryComboBox, Constants.GetInt(66736));
            Sentinel134.Invoke(categoryComboBox, new System.EventHandler(IncludeHeadersCheckedChanged));
            //
            // codeLabel
            //
            CornerSetter.Invoke(StaticHolder2.Invoke(codeLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66740));
            StaticHolder117.Invoke(codeLabel, new System.Drawing.Point(Constants.GetInt(66744), Constants.GetInt(66748)));
            YewHolder.Invoke(codeLabel, StringTable.Get(1055));
            SizeSetter.Invoke(codeLabel, new System.Drawing.Size(Constants.GetInt(66752), Constants.GetInt(66756)));
            Sentinel007.Invoke(codeLabel, Constants.GetInt(66760));
            TextSetter.Invoke(codeLabel, StringTable.Get(5371));
            //
            // firstTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(firstTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(firstTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66764));
            StaticHolder117.Invoke(firstTextBox, new System.Drawing.Point(Constants.GetInt(66768), Constants.GetInt(66772)));
            YewHolder.Invoke(firstTextBox, StringTable.Get(38255));
            SizeSetter.Invoke(firstTextBox, new System.Drawing.Size(Constants.GetInt(66776), Constants.GetInt(66780)));
            Sentinel007.Invoke(firstTextBox, Constants.GetInt(66784));
            CoralHolder.Invoke(firstTextBox, Constants.GetInt(66788) != 0);
            Sentinel005.Invoke(firstTextBox, StringTable.Get(5218));
            //
            // dateCalendar
            //
            GroveHolder.Invoke(dateCalendar, (System.Windows.Forms.DockStyle)Constants.GetInt(66792));
            StaticHolder117.Invoke(dateCalendar, new System.Drawing.Point(Constants.GetInt(66796), Constants.GetInt(66800)));
            CalendarOptionSetter.Invoke(dateCalendar, Constants.GetInt(66804));
            YewHolder.Invoke(dateCalendar, StringTable.Get(43897));
            EddyHolder.Invoke(dateCalendar, Constants.GetInt(66808) != 0);
            Sentinel007.Invoke(dateCalendar, Constants.GetInt(66812));
            Sentinel058.Invoke(dateCalendar, new System.Windows.Forms.DateRangeEventHandler(DateRangeSelected));
            //
            // optionsPanel
            //
            InstanceHolder047.Invoke(optionsPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(optionsPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(66816));
            ControlAdder.Invoke(Sentinel029.Invoke(optionsPanel), editGroupBox);
            ControlAdder.Invoke(Sentinel029.Invoke(optionsPanel), dateCalendar);
            GroveHolder.Invoke(optionsPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(66820));
            StaticHolder117.Invoke(optionsPanel, new System.Drawing.Point(Constants.GetInt(66824), Constants.GetInt(66828)));
            YewHolder.Invoke(optionsPanel, StringTable.Get(7452));
            SizeSetter.Invoke(optionsPanel, new System.Drawing.Size(Constants.GetInt(66832), Constants.GetInt(66836)));
            InstanceHolder133.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66840));
            InstanceHolder024.Invoke(NookHolder.Invoke(optionsPanel), Constants.GetInt(66844));
            Sentinel090.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66848));
            InstanceHolder135.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66852));
            BorderWidthSetter.Invoke(NookHolder.Invoke(optionsPanel), Constants.GetInt(66856));
            Sentinel136.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66860));
            InstanceHolder110.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66864));
            Sentinel114.Invoke(NookHolder.Invoke(optionsPanel), Constants.GetInt(66868));
            StaticHolder28.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66872));
            PaddingSetter.Invoke(NookHolder.Invoke(optionsPanel), Constants.GetInt(66876));
            InstanceHolder126.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(66880));
            StaticHolder7.Invoke(NookHolder.Invoke(optionsPanel), Constants.GetInt(66884));
            ShadowSetter.Invoke(NookHolder.Invoke(optionsPanel), Constants.GetInt(66888));
            CornerSetter.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66892));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(66896));
            TextColorSetter.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(66900));
            TextAlignSetter.Invoke(NookHolder.Invoke(optionsPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(66904));
            CornerSetter.Invoke(CornerAccessor.Invoke(optionsPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66908));
            CornerSetter.Invoke(InstanceHolder074.Invoke(optionsPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66912));
            Sentinel007.Invoke(optionsPanel, Constants.GetInt(66916));
            //
            // editGroupBox
            //
            FontSetter.Invoke(editGroupBox, Sentinel097.Call());
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), DescriptionTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), QuantityTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), QuantityLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), PriceLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), AmountLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), PriceTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), TaxTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), TaxLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), AmountTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(editGroupBox), DescriptionLabel);
            StaticHolder117.Invoke(editGroupBox, new System.Drawing.Point(Constants.GetInt(66920), Constants.GetInt(66924)));
            YewHolder.Invoke(editGroupBox, StringTable.Get(9446));
            SizeSetter.Invoke(editGroupBox, new System.Drawing.Size(Constants.GetInt(66928), Constants.GetInt(66932)));
            Sentinel007.Invoke(editGroupBox, Constants.GetInt(66936));
            InstanceHolder006.Invoke(editGroupBox, Constants.GetInt(66940) != 0);
            //
            // DescriptionTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(DescriptionTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(DescriptionTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66944));
            StaticHolder117.Invoke(DescriptionTextBox, new System.Drawing.Point(Constants.GetInt(66948), Constants.GetInt(66952)));
            YewHolder.Invoke(DescriptionTextBox, StringTable.Get(5227));
            IvyHolder.Invoke(DescriptionTextBox, Constants.GetInt(66956) != 0);
            SizeSetter.Invoke(DescriptionTextBox, new System.Drawing.Size(Constants.GetInt(66960), Constants.GetInt(66964)));
            Sentinel007.Invoke(DescriptionTextBox, Constants.GetInt(66968));
            //
            // QuantityTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(QuantityTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(QuantityTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(66972));
            StaticHolder117.Invoke(QuantityTextBox, new System.Drawing.Point(Constants.GetInt(66976), Constants.GetInt(66980)));
            YewHolder.Invoke(QuantityTextBox, StringTable.Get(5246));
            IvyHolder.Invoke(QuantityTextBox, Constants.GetInt(66984) != 0);
            SizeSetter.Invoke(QuantityTextBox, new System.Drawing.Size(Constants.GetInt(66988), Constants.GetInt(66992)));
            Sentinel007.Invoke(QuantityTextBox, Constants.GetInt(66996));
            //
            // QuantityLabel
            //
            FontSetter.Invoke(QuantityLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(QuantityLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67000));
            StaticHolder117.Invoke(QuantityLabel, new System.Drawing.Point(Constants.GetInt(67004), Constants.GetInt(67008)));
            YewHolder.Invoke(QuantityLabel, StringTable.Get(5261));
            SizeSetter.Invoke(QuantityLabel, new System.Drawing.Size(Constants.GetInt(67012), Constants.GetInt(67016)));
            Sentinel007.Invoke(QuantityLabel, Constants.GetInt(67020));
            TextSetter.Invoke(QuantityLabel, StringTable.Get(5278));
            //
            // PriceLabel
            //
            FontSetter.Invoke(PriceLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(PriceLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67024));
            StaticHolder117.Invoke(PriceLabel, new System.Drawing.Point(Constants.GetInt(67028), Constants.GetInt(67032)));
            YewHolder.Invoke(PriceLabel, StringTable.Get(5305));
            SizeSetter.Invoke(PriceLabel, new System.Drawing.Size(Constants.GetInt(67036), Constants.GetInt(67040)));
            Sentinel007.Invoke(PriceLabel, Constants.GetInt(67044));
            TextSetter.Invoke(PriceLabel, StringTable.Get(55478));
            //
            // AmountLabel
            //
            FontSetter.Invoke(AmountLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(AmountLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67048));
            StaticHolder117.Invoke(AmountLabel, new System.Drawing.Point(Constants.GetInt(67052), Constants.GetInt(67056)));
            YewHolder.Invoke(AmountLabel, StringTable.Get(9258));
            SizeSetter.Invoke(AmountLabel, new System.Drawing.Size(Constants.GetInt(67060), Constants.GetInt(67064)));
            Sentinel007.Invoke(AmountLabel, Constants.GetInt(67068));
            TextSetter.Invoke(AmountLabel, StringTable.Get(55503));
            //
            // PriceTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(PriceTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(PriceTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67072));
            StaticHolder117.Invoke(PriceTextBox, new System.Drawing.Point(Constants.GetInt(67076), Constants.GetInt(67080)));
            YewHolder.Invoke(PriceTextBox, StringTable.Get(5333));
            IvyHolder.Invoke(PriceTextBox, Constants.GetInt(67084) != 0);
            SizeSetter.Invoke(PriceTextBox, new System.Drawing.Size(Constants.GetInt(67088), Constants.GetInt(67092)));
            Sentinel007.Invoke(PriceTextBox, Constants.GetInt(67096));
            //
            // TaxTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(TaxTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(TaxTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67100));
            StaticHolder117.Invoke(TaxTextBox, new System.Drawing.Point(Constants.GetInt(67104), Constants.GetInt(67108)));
            YewHolder.Invoke(TaxTextBox, StringTable.Get(55522));
            IvyHolder.Invoke(TaxTextBox, Constants.GetInt(67112) != 0);
            SizeSetter.Invoke(TaxTextBox, new System.Drawing.Size(Constants.GetInt(67116), Constants.GetInt(67120)));
            Sentinel007.Invoke(TaxTextBox, Constants.GetInt(67124));
            //
            // TaxLabel
            //
            FontSetter.Invoke(TaxLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(TaxLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67128));
            StaticHolder117.Invoke(TaxLabel, new System.Drawing.Point(Constants.GetInt(67132), Constants.GetInt(67136)));
            YewHolder.Invoke(TaxLabel, StringTable.Get(8981));
            SizeSetter.Invoke(TaxLabel, new System.Drawing.Size(Constants.GetInt(67140), Constants.GetInt(67144)));
            Sentinel007.Invoke(TaxLabel, Constants.GetInt(67148));
            TextSetter.Invoke(TaxLabel, StringTable.Get(27667));
            //
            // AmountTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(AmountTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(AmountTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67152));
            StaticHolder117.Invoke(AmountTextBox, new System.Drawing.Point(Constants.GetInt(67156), Constants.GetInt(67160)));
            YewHolder.Invoke(AmountTextBox, StringTable.Get(55551));
            IvyHolder.Invoke(AmountTextBox, Constants.GetInt(67164) != 0);
            SizeSetter.Invoke(AmountTextBox, new System.Drawing.Size(Constants.GetInt(67168), Constants.GetInt(67172)));
            Sentinel007.Invoke(AmountTextBox, Constants.GetInt(67176));
            //
            // DescriptionLabel
            //
            FontSetter.Invoke(DescriptionLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(DescriptionLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67180));
            StaticHolder117.Invoke(DescriptionLabel, new System.Drawing.Point(Constants.GetInt(67184), Constants.GetInt(67188)));
            YewHolder.Invoke(DescriptionLabel, StringTable.Get(5354));
            SizeSetter.Invoke(DescriptionLabel, new System.Drawing.Size(Constants.GetInt(67192), Constants.GetInt(67196)));
            Sentinel007.Invoke(DescriptionLabel, Constants.GetInt(67200));
            TextSetter.Invoke(DescriptionLabel, StringTable.Get(5371));
            //
            // detailGrid
            //
            StaticHolder84.Invoke(detailGrid, Constants.GetInt(67204) != 0);
            AllowUserToDeleteRowsSetter.Invoke(detailGrid, Constants.GetInt(67208) != 0);
            Sentinel010.Invoke(detailGrid, (System.Windows.Forms.DataGridViewAutoSizeColumnsMode)Constants.GetInt(67212));
            Sentinel098.Invoke(cellStyle4, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(67216));
            StaticHolder91.Invoke(cellStyle4, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle4, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(67220), (System.Drawing.FontStyle)Constants.GetInt(67224), (System.Drawing.GraphicsUnit)Constants.GetInt(67228), (byte)Constants.GetInt(67232)));
            SingletonHolder090.Invoke(cellStyle4, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle4, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle4, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle4, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(67236));
            Sentinel046.Invoke(detailGrid, cellStyle4);
            StaticHolder86.Invoke(detailGrid, (System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode)Constants.GetInt(67240));
            Sentinel098.Invoke(cellStyle5, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(67244));
            StaticHolder91.Invoke(cellStyle5, Sentinel091.Call());
            SingletonHolder008.Invoke(cellStyle5, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(67248), (System.Drawing.FontStyle)Constants.GetInt(67252), (System.Drawing.GraphicsUnit)Constants.GetInt(67256), (byte)Constants.GetInt(67260)));
            SingletonHolder090.Invoke(cellStyle5, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle5, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle5, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle5, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(67264));
            SingletonHolder027.Invoke(detailGrid, cellStyle5);
            GroveHolder.Invoke(detailGrid, (System.Windows.Forms.DockStyle)Constants.GetInt(67268));
            InstanceHolder083.Invoke(detailGrid, Constants.GetInt(67272) != 0);
            Sentinel094.Invoke(detailGrid, OrchardHolder.Call(Constants.GetInt(67276), Constants.GetInt(67280), Constants.GetInt(67284)));
            StaticHolder117.Invoke(detailGrid, new System.Drawing.Point(Constants.GetInt(67288), Constants.GetInt(67292)));
            YewHolder.Invoke(detailGrid, StringTable.Get(55574));
            MoorHolder.Invoke(detailGrid, Constants.GetInt(67296) != 0);
            Sentinel098.Invoke(cellStyle6, (System.Windows.Forms.DataGridViewContentAlignment)Constants.GetInt(67300));
            StaticHolder91.Invoke(cellStyle6, StaticHolder53.Call());
            SingletonHolder008.Invoke(cellStyle6, SingletonHolder114.Call(StringTable.Get(791), Constants.GetFloat(67304), (System.Drawing.FontStyle)Constants.GetInt(67308), (System.Drawing.GraphicsUnit)Constants.GetInt(67312), (byte)Constants.GetInt(67316)));
            SingletonHolder090.Invoke(cellStyle6, StaticHolder61.Call());
            IsleHolder.Invoke(cellStyle6, StaticHolder137.Call());
            SelectionForeColorSetter.Invoke(cellStyle6, StaticHolder61.Call());
            SingletonHolder108.Invoke(cellStyle6, (System.Windows.Forms.DataGridViewTriState)Constants.GetInt(67320));
            EchoHolder.Invoke(detailGrid, cellStyle6);
            SingletonHolder026.Invoke(detailGrid, (System.Windows.Forms.DataGridViewSelectionMode)Constants.GetInt(67324));
            SizeSetter.Invoke(detailGrid, new System.Drawing.Size(Constants.GetInt(67328), Constants.GetInt(67332)));
            Sentinel007.Invoke(detailGrid, Constants.GetInt(67336));
            //
            // actionsPanel
            //
            InstanceHolder047.Invoke(actionsPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(actionsPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(67340));
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), autoRefreshCheckBox);
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), codeBox);
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), fourthTextBox);
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), hintLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), statusLabel);
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), closeButton);
            ControlAdder.Invoke(Sentinel029.Invoke(actionsPanel), keywordLabel);
            GroveHolder.Invoke(actionsPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(67344));
            StaticHolder117.Invoke(actionsPanel, new System.Drawing.Point(Constants.GetInt(67348), Constants.GetInt(67352)));
            YewHolder.Invoke(actionsPanel, StringTable.Get(18669));
            SizeSetter.Invoke(actionsPanel, new System.Drawing.Size(Constants.GetInt(67356), Constants.GetInt(67360)));
            InstanceHolder133.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67364));
            InstanceHolder024.Invoke(NookHolder.Invoke(actionsPanel), Constants.GetInt(67368));
            Sentinel090.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67372));
            InstanceHolder135.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67376));
            BorderWidthSetter.Invoke(NookHolder.Invoke(actionsPanel), Constants.GetInt(67380));
            Sentinel136.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67384));
            InstanceHolder110.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67388));
            Sentinel114.Invoke(NookHolder.Invoke(actionsPanel), Constants.GetInt(67392));
            StaticHolder28.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67396));
            PaddingSetter.Invoke(NookHolder.Invoke(actionsPanel), Constants.GetInt(67400));
            InstanceHolder126.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67404));
            StaticHolder7.Invoke(NookHolder.Invoke(actionsPanel), Constants.GetInt(67408));
            ShadowSetter.Invoke(NookHolder.Invoke(actionsPanel), Constants.GetInt(67412));
            CornerSetter.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67416));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(67420));
            TextColorSetter.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67424));
            TextAlignSetter.Invoke(NookHolder.Invoke(actionsPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(67428));
            CornerSetter.Invoke(CornerAccessor.Invoke(actionsPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67432));
            CornerSetter.Invoke(InstanceHolder074.Invoke(actionsPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67436));
            Sentinel007.Invoke(actionsPanel, Constants.GetInt(67440));
            //
            // autoRefreshCheckBox
            //
            FontSetter.Invoke(autoRefreshCheckBox, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(autoRefreshCheckBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67444));
            StaticHolder117.Invoke(autoRefreshCheckBox, new System.Drawing.Point(Constants.GetInt(67448), Constants.GetInt(67452)));
            YewHolder.Invoke(autoRefreshCheckBox, StringTable.Get(55607));
            SizeSetter.Invoke(autoRefreshCheckBox, new System.Drawing.Size(Constants.GetInt(67456), Constants.GetInt(67460)));
            StaticHolder105.Invoke(autoRefreshCheckBox, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(67464));
            Sentinel007.Invoke(autoRefreshCheckBox, Constants.GetInt(67468));
            TextSetter.Invoke(autoRefreshCheckBox, StringTable.Get(55634));
            //
            // fourthTextBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(fourthTextBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(fourthTextBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67472));
            StaticHolder117.Invoke(fourthTextBox, new System.Drawing.Point(Constants.GetInt(67476), Constants.GetInt(67480)));
            YewHolder.Invoke(fourthTextBox, StringTable.Get(55677));
            SizeSetter.Invoke(fourthTextBox, new System.Drawing.Size(Constants.GetInt(67484), Constants.GetInt(67488)));
            Sentinel007.Invoke(fourthTextBox, Constants.GetInt(67492));
            //
            // closeButton
            //
            StaticHolder83.Invoke(closeButton, (System.Windows.Forms.AccessibleRole)Constants.GetInt(67496));
            StaticHolder103.Invoke(closeButton, (DevComponents.DotNetBar.eButtonColor)Constants.GetInt(67500));
            InstanceHolder118.Invoke(closeButton, ImageProvider.Call());
            StaticHolder117.Invoke(closeButton, new System.Drawing.Point(Constants.GetInt(67504), Constants.GetInt(67508)));
            YewHolder.Invoke(closeButton, StringTable.Get(776));
            SizeSetter.Invoke(closeButton, new System.Drawing.Size(Constants.GetInt(67512), Constants.GetInt(67516)));
            InstanceHolder098.Invoke(closeButton, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(67520));
            Sentinel007.Invoke(closeButton, Constants.GetInt(67524));
            TextSetter.Invoke(closeButton, StringTable.Get(2419));
            SingletonHolder132.Invoke(closeButton, new System.EventHandler(ExportRecords));
            //
            // keywordLabel
            //
            FontSetter.Invoke(keywordLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(keywordLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67528));
            StaticHolder117.Invoke(keywordLabel, new System.Drawing.Point(Constants.GetInt(67532), Constants.GetInt(67536)));
            YewHolder.Invoke(keywordLabel, StringTable.Get(1244));
            SizeSetter.Invoke(keywordLabel, new System.Drawing.Size(Constants.GetInt(67540), Constants.GetInt(67544)));
            Sentinel007.Invoke(keywordLabel, Constants.GetInt(67548));
            TextSetter.Invoke(keywordLabel, StringTable.Get(55700));
            //
            // gridPanel
            //
            InstanceHolder047.Invoke(gridPanel, StaticHolder53.Call());
            StaticHolder39.Invoke(gridPanel, (DevComponents.DotNetBar.eDotNetBarStyle)Constants.GetInt(67552));
            ControlAdder.Invoke(Sentinel029.Invoke(gridPanel), detailGrid);
            GroveHolder.Invoke(gridPanel, (System.Windows.Forms.DockStyle)Constants.GetInt(67556));
            StaticHolder117.Invoke(gridPanel, new System.Drawing.Point(Constants.GetInt(67560), Constants.GetInt(67564)));
            YewHolder.Invoke(gridPanel, StringTable.Get(35902));
            SizeSetter.Invoke(gridPanel, new System.Drawing.Size(Constants.GetInt(67568), Constants.GetInt(67572)));
            InstanceHolder133.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67576));
            InstanceHolder024.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(67580));
            Sentinel090.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67584));
            InstanceHolder135.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67588));
            BorderWidthSetter.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(67592));
            Sentinel136.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67596));
            InstanceHolder110.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67600));
            Sentinel114.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(67604));
            StaticHolder28.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67608));
            PaddingSetter.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(67612));
            InstanceHolder126.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eStyleBorderType)Constants.GetInt(67616));
            StaticHolder7.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(67620));
            ShadowSetter.Invoke(NookHolder.Invoke(gridPanel), Constants.GetInt(67624));
            CornerSetter.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67628));
            TextAlignmentSetter.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(67632));
            TextColorSetter.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eColorSchemePart)Constants.GetInt(67636));
            TextAlignSetter.Invoke(NookHolder.Invoke(gridPanel), (DevComponents.DotNetBar.eStyleTextAlignment)Constants.GetInt(67640));
            CornerSetter.Invoke(CornerAccessor.Invoke(gridPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67644));
            CornerSetter.Invoke(InstanceHolder074.Invoke(gridPanel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67648));
            Sentinel007.Invoke(gridPanel, Constants.GetInt(67652));
            TextSetter.Invoke(gridPanel, StringTable.Get(55721));
            //
            // statusLabel
            //
            FontSetter.Invoke(statusLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(statusLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67656));
            StaticHolder117.Invoke(statusLabel, new System.Drawing.Point(Constants.GetInt(67660), Constants.GetInt(67664)));
            YewHolder.Invoke(statusLabel, StringTable.Get(5539));
            SizeSetter.Invoke(statusLabel, new System.Drawing.Size(Constants.GetInt(67668), Constants.GetInt(67672)));
            Sentinel007.Invoke(statusLabel, Constants.GetInt(67676));
            TextSetter.Invoke(statusLabel, StringTable.Get(55760));
            //
            // codeBox
            //
            InstanceHolder111.Invoke(NovaHolder.Invoke(codeBox), StringTable.Get(1085));
            CornerSetter.Invoke(NovaHolder.Invoke(codeBox), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67680));
            StaticHolder117.Invoke(codeBox, new System.Drawing.Point(Constants.GetInt(67684), Constants.GetInt(67688)));
            YewHolder.Invoke(codeBox, StringTable.Get(55785));
            SizeSetter.Invoke(codeBox, new System.Drawing.Size(Constants.GetInt(67692), Constants.GetInt(67696)));
            Sentinel007.Invoke(codeBox, Constants.GetInt(67700));
            KeyPressBinder.Invoke(codeBox, new System.Windows.Forms.KeyPressEventHandler(FilterKeyPress));
            //
            // hintLabel
            //
            FontSetter.Invoke(hintLabel, Sentinel097.Call());
            CornerSetter.Invoke(StaticHolder2.Invoke(hintLabel), (DevComponents.DotNetBar.eCornerType)Constants.GetInt(67704));
            StaticHolder117.Invoke(hintLabel, new System.Drawing.Point(Constants.GetInt(67708), Constants.GetInt(67712)));
            YewHolder.Invoke(hintLabel, StringTable.Get(5192));
            SizeSetter.Invoke(hintLabel, new System.Drawing.Size(Constants.GetInt(67716), Constants.GetInt(67720)));
            Sentinel007.Invoke(hintLabel, Constants.GetInt(67724));
            TextSetter.Invoke(hintLabel, StringTable.Get(55812));
            //
            // ConfigurationForm
            //
            UplandHolder.Call(this, new System.Drawing.Size(Constants.GetInt(67728), Constants.GetInt(67732)));
            ControlAdder.Invoke(Sentinel029.Call(this), gridPanel);
            ControlAdder.Invoke(Sentinel029.Call(this), actionsPanel);
            ControlAdder.Invoke(Sentinel029.Call(this), optionsPanel);
            ControlAdder.Invoke(Sentinel029.Call(this), criteriaPanel);
            FormBorderSetter.Call(this, (System.Windows.Forms.FormBorderStyle)Constants.GetInt(67736));
            MaximizeBoxSetter.Call(this, Constants.GetInt(67740) != 0);
            YewHolder.Call(this, StringTable.Get(55907));
            InstanceHolder045.Call(this, (System.Windows.Forms.FormStartPosition)Constants.GetInt(67744));
            TextSetter.Invoke(this, StringTable.Get(55930));
            CitrineHolder.Call(this, new System.EventHandler(OnFormLoad));
            InstanceHolder026.Invoke(criteriaPanel, Constants.GetInt(67748) != 0);
            InstanceHolder026.Invoke(filterGroupBox, Constants.GetInt(67752) != 0);
            InstanceHolder026.Invoke(footerPanel, Constants.GetInt(67756) != 0);
            InstanceHolder041.Invoke(resultsGrid);
            InstanceHolder026.Invoke(detailPanel, Constants.GetInt(67760) != 0);
            InstanceHolder026.Invoke(resultGroupBox, Constants.GetInt(67764) != 0);
            InstanceHolder026.Invoke(optionsPanel, Constants.GetInt(67768) != 0);
            InstanceHolder026.Invoke(editGroupBox, Constants.GetInt(67772) != 0);
            InstanceHolder041.Invoke(detailGrid);
            InstanceHolder026.Invoke(actionsPanel, Constants.GetInt(67776) != 0);
            InstanceHolder026.Invoke(gridPanel, Constants.GetInt(67780) != 0);
            InstanceHolder026.Call(this, Constants.GetInt(67784) != 0);
        }
    }
}
