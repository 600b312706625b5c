using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ActiveReports.Viewer;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using LHHComLib;
using DormeVan.WinMain;
using Appearance = Infragistics.Win.Appearance;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;


namespace DormeVan.WinCustoms
{
	public partial class frmCAccountNewBatch : frmBase
	{
		private void InitializeComponent()
		{
            components = new Container();
            UltraGridBand ultraGridBand = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn = new UltraGridColumn("CoagentID", 0);
            Appearance appearance = new Appearance();
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Checked", 1);
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("BalanceDirectionID", 2);
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("Amount", 3);
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("BranchID", 4);
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            ResourceManager resources = new ResourceManager(typeof(frmCAccountNewBatch));
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            UltraGridBand ultraGridBand2 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("ID", 0);
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("Memo", 1);
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("DefCN", 2);
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("DefEN", 3);
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("DefBIG", 4);
            UltraGridBand ultraGridBand3 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("ID", 0);
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("DefCN", 1);
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("Memo", 2);
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("DefEN", 3);
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("DefBIG", 4);
            Appearance appearance9 = new Appearance();
            UltraGridBand ultraGridBand4 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("BranchID", 1);
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("Memo", 2);
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("BranchName", 3);
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("Address", 4);
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("BranchManager", 5);
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("TEL", 6);
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("FAX", 7);
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("Mobile", 8);
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("Email", 9);
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("BranchShort", 10);
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("BranchNameEN", 11);
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("AddressEN", 12);
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("AccountBranchID", 13);
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("FSID", 14);
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            ValueListItem valueListItem = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            UltraGridBand ultraGridBand5 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn41 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn42 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn43 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn44 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn45 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn46 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn47 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn48 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn49 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn50 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn51 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn52 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn53 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn54 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn55 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn56 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn57 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn58 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn59 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn60 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn61 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn62 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn63 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn64 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn65 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn66 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn67 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn68 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn69 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn70 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn71 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn72 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn73 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn74 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn75 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn76 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn77 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn78 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn79 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn80 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn81 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand6 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn82 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn83 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn84 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn85 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn86 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn87 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn88 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn89 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn90 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn91 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn92 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn93 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn94 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn95 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn96 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn97 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn98 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn99 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn100 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn101 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn102 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn103 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn104 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn105 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn106 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn107 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn108 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn109 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn110 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn111 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn112 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn113 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn114 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn115 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn116 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn117 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn118 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn119 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn120 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn121 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn122 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn123 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn124 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn125 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn126 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn127 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn128 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn129 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn130 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn131 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn132 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand7 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn133 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn134 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn135 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn136 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn137 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn138 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn139 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn140 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn141 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn142 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn143 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn144 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn145 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn146 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn147 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn148 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn149 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn150 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn151 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn152 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn153 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn154 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn155 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn156 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn157 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn158 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn159 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn160 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn161 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn162 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn163 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn164 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn165 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn166 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn167 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn168 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn169 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn170 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn171 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn172 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn173 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn174 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn175 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn176 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn177 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn178 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn179 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn180 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn181 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn182 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn183 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand8 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn184 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn185 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn186 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn187 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn188 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn189 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn190 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn191 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn192 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn193 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn194 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn195 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn196 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn197 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn198 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn199 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn200 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn201 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn202 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn203 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn204 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn205 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn206 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn207 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn208 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn209 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn210 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn211 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn212 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn213 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn214 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn215 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn216 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn217 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn218 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn219 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn220 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn221 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn222 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn223 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn224 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn225 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn226 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn227 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn228 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn229 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn230 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn231 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn232 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn233 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn234 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand9 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn235 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn236 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn237 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn238 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn239 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn240 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn241 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn242 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn243 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn244 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn245 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn246 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn247 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn248 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn249 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn250 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn251 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn252 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn253 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn254 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn255 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn256 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn257 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn258 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn259 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn260 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn261 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn262 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn263 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn264 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn265 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn266 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn267 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn268 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn269 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn270 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn271 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn272 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn273 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn274 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn275 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn276 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn277 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn278 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn279 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn280 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn281 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn282 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn283 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn284 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn285 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand10 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn286 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn287 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn288 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn289 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn290 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn291 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn292 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn293 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn294 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn295 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn296 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn297 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn298 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn299 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn300 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn301 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn302 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn303 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn304 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn305 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn306 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn307 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn308 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn309 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn310 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn311 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn312 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn313 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn314 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn315 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn316 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn317 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn318 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn319 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn320 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn321 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn322 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn323 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn324 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn325 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn326 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn327 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn328 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn329 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn330 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn331 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn332 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn333 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn334 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn335 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn336 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand11 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn337 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn338 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn339 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn340 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn341 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn342 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn343 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn344 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn345 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn346 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn347 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn348 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn349 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn350 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn351 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn352 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn353 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn354 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn355 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn356 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn357 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn358 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn359 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn360 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn361 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn362 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn363 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn364 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn365 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn366 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn367 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn368 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn369 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn370 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn371 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn372 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn373 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn374 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn375 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn376 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn377 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn378 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn379 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn380 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn381 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn382 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn383 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn384 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn385 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn386 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn387 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand12 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn388 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn389 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn390 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn391 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn392 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn393 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn394 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn395 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn396 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn397 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn398 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn399 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn400 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn401 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn402 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn403 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn404 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn405 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn406 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn407 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn408 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn409 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn410 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn411 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn412 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn413 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn414 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn415 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn416 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn417 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn418 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn419 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn420 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn421 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn422 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn423 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn424 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn425 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn426 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn427 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn428 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn429 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn430 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn431 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn432 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn433 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn434 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn435 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn436 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn437 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn438 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UltraGridBand ultraGridBand13 = new UltraGridBand("", -1);
            UltraGridColumn ultraGridColumn439 = new UltraGridColumn("CoagentID", 0);
            UltraGridColumn ultraGridColumn440 = new UltraGridColumn("CoagentShort", 1);
            UltraGridColumn ultraGridColumn441 = new UltraGridColumn("CoagentNameCN", 2);
            UltraGridColumn ultraGridColumn442 = new UltraGridColumn("CoagentNameEN", 3);
            UltraGridColumn ultraGridColumn443 = new UltraGridColumn("IsCustomer", 4);
            UltraGridColumn ultraGridColumn444 = new UltraGridColumn("IsAgent", 5);
            UltraGridColumn ultraGridColumn445 = new UltraGridColumn("IsCarrier", 6);
            UltraGridColumn ultraGridColumn446 = new UltraGridColumn("IsCargo", 7);
            UltraGridColumn ultraGridColumn447 = new UltraGridColumn("IsCustomsBroker", 8);
            UltraGridColumn ultraGridColumn448 = new UltraGridColumn("IsTruck", 9);
            UltraGridColumn ultraGridColumn449 = new UltraGridColumn("IsExpressCompany", 10);
            UltraGridColumn ultraGridColumn450 = new UltraGridColumn("IsSpecial", 11);
            UltraGridColumn ultraGridColumn451 = new UltraGridColumn("IsOther", 12);
            UltraGridColumn ultraGridColumn452 = new UltraGridColumn("CoagentAddressCN", 13);
            UltraGridColumn ultraGridColumn453 = new UltraGridColumn("CoagentAddressEN", 14);
            UltraGridColumn ultraGridColumn454 = new UltraGridColumn("BranchID", 15);
            UltraGridColumn ultraGridColumn455 = new UltraGridColumn("CoagentStatusID", 16);
            UltraGridColumn ultraGridColumn456 = new UltraGridColumn("Memo", 17);
            UltraGridColumn ultraGridColumn457 = new UltraGridColumn("CountryID", 18);
            UltraGridColumn ultraGridColumn458 = new UltraGridColumn("Creator", 19);
            UltraGridColumn ultraGridColumn459 = new UltraGridColumn("CreateTime", 20);
            UltraGridColumn ultraGridColumn460 = new UltraGridColumn("IsShipper", 21);
            UltraGridColumn ultraGridColumn461 = new UltraGridColumn("IsConsignee", 22);
            UltraGridColumn ultraGridColumn462 = new UltraGridColumn("IsBranch", 23);
            UltraGridColumn ultraGridColumn463 = new UltraGridColumn("TimeStamp", 24);
            UltraGridColumn ultraGridColumn464 = new UltraGridColumn("UpdateID", 25);
            UltraGridColumn ultraGridColumn465 = new UltraGridColumn("UpdateTime", 26);
            UltraGridColumn ultraGridColumn466 = new UltraGridColumn("FSID", 27);
            UltraGridColumn ultraGridColumn467 = new UltraGridColumn("InvoiceHeader", 28);
            UltraGridColumn ultraGridColumn468 = new UltraGridColumn("Region", 29);
            UltraGridColumn ultraGridColumn469 = new UltraGridColumn("ProductInfo", 30);
            UltraGridColumn ultraGridColumn470 = new UltraGridColumn("CreditAmount", 31);
            UltraGridColumn ultraGridColumn471 = new UltraGridColumn("IsCustomerCustoms", 32);
            UltraGridColumn ultraGridColumn472 = new UltraGridColumn("ContractNo", 33);
            UltraGridColumn ultraGridColumn473 = new UltraGridColumn("ContractCreditDays", 34);
            UltraGridColumn ultraGridColumn474 = new UltraGridColumn("ContractExpDate", 35);
            UltraGridColumn ultraGridColumn475 = new UltraGridColumn("IsCommission", 36);
            UltraGridColumn ultraGridColumn476 = new UltraGridColumn("IsDriver", 37);
            UltraGridColumn ultraGridColumn477 = new UltraGridColumn("CoagentTel", 38);
            UltraGridColumn ultraGridColumn478 = new UltraGridColumn("CoagentFax", 39);
            UltraGridColumn ultraGridColumn479 = new UltraGridColumn("CoagentMobile", 40);
            UltraGridColumn ultraGridColumn480 = new UltraGridColumn("IsCustomerTruck", 41);
            UltraGridColumn ultraGridColumn481 = new UltraGridColumn("PayConditionID", 42);
            UltraGridColumn ultraGridColumn482 = new UltraGridColumn("PaySettleDays", 43);
            UltraGridColumn ultraGridColumn483 = new UltraGridColumn("PaySettleNoticeDays", 44);
            UltraGridColumn ultraGridColumn484 = new UltraGridColumn("IsInsure", 45);
            UltraGridColumn ultraGridColumn485 = new UltraGridColumn("IsCustomerTrade", 46);
            UltraGridColumn ultraGridColumn486 = new UltraGridColumn("IsForeignTrader", 47);
            UltraGridColumn ultraGridColumn487 = new UltraGridColumn("IsBank", 48);
            UltraGridColumn ultraGridColumn488 = new UltraGridColumn("IsHKECustomer", 49);
            UltraGridColumn ultraGridColumn489 = new UltraGridColumn("CoagentCustomAddressCN", 50);
            UGList = new UltraGrid();
            groupBox1 = new GroupBox();
            UBSet = new Infragistics.Win.Misc.UltraButton();
            UBQuery = new Infragistics.Win.Misc.UltraButton();
            UBExport = new Infragistics.Win.Misc.UltraButton();
            groupBox4 = new GroupBox();
            groupBox16 = new GroupBox();
            UCJobSite = new ComboBoxHz2Py();
            UCCJobType = new ComboBoxHz2Py();
            ultraLabel72 = new Infragistics.Win.Misc.UltraLabel();
            UCBranch = new ComboBoxHz2Py();
            ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            groupBox2 = new GroupBox();
            UDTEEndDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            UDTEBeginDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            groupBox3 = new GroupBox();
            UOSJobStatus = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            UBClose = new Infragistics.Win.Misc.UltraButton();
            UBSave = new Infragistics.Win.Misc.UltraButton();
            UCEIsSelectAll = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(components);
            UTEAccountDesc = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            ULTotal = new Infragistics.Win.Misc.UltraLabel();
            UCCustomer = new ComboBoxCoagent(components);
            ((ISupportInitialize)UGList).BeginInit();
            groupBox1.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox16.SuspendLayout();
            ((ISupportInitialize)UCJobSite).BeginInit();
            ((ISupportInitialize)UCCJobType).BeginInit();
            ((ISupportInitialize)UCBranch).BeginInit();
            groupBox2.SuspendLayout();
            ((ISupportInitialize)UDTEEndDate).BeginInit();
            ((ISupportInitialize)UDTEBeginDate).BeginInit();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)UOSJobStatus).BeginInit();
            ((ISupportInitialize)c1SizerLight1).BeginInit();
            ((ISupportInitialize)UTEAccountDesc).BeginInit();
            ((ISupportInitialize)UCCustomer).BeginInit();
            SuspendLayout();
            UGList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ultraGridColumn.CellActivation = Activation.NoEdit;
            appearance.TextHAlign = HAlign.Center;
            ultraGridColumn.CellAppearance = appearance;
            ultraGridColumn.Header.Caption = "合作伙伴";
            ultraGridColumn.Header.VisiblePosition = 1;
            ultraGridColumn.Width = 211;
            ultraGridColumn2.Header.Caption = "选中";
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Style = ColumnStyle.CheckBox;
            ultraGridColumn2.Width = 84;
            ultraGridColumn3.CellActivation = Activation.NoEdit;
            ultraGridColumn3.Header.Caption = "收支";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 91;
            ultraGridColumn4.CellActivation = Activation.NoEdit;
            ultraGridColumn4.Header.Caption = "金额";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 149;
            ultraGridColumn5.CellActivation = Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "分公司";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridBand.Columns.AddRange(new object[5]
			{
				ultraGridColumn,
				ultraGridColumn2,
				ultraGridColumn3,
				ultraGridColumn4,
				ultraGridColumn5
			});
            UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            UGList.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            UGList.DisplayLayout.Override.AllowColMoving = AllowColMoving.WithinGroup;
            UGList.DisplayLayout.Override.AllowColSizing = AllowColSizing.Free;
            UGList.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            UGList.DisplayLayout.Override.AllowGroupBy = DefaultableBoolean.True;
            appearance2.BackColor = Color.LightYellow;
            appearance2.ForeColor = Color.Blue;
            UGList.DisplayLayout.Override.FixedCellAppearance = appearance2;
            UGList.DisplayLayout.Override.FixedCellSeparatorColor = Color.Blue;
            appearance3.BackColor = Color.LightYellow;
            appearance3.ForeColor = Color.Blue;
            UGList.DisplayLayout.Override.FixedHeaderAppearance = appearance3;
            UGList.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            appearance4.BackColor = Color.LightCyan;
            UGList.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = DefaultableBoolean.False;
            appearance5.TextHAlign = HAlign.Right;
            UGList.DisplayLayout.Override.SummaryValueAppearance = appearance5;
            UGList.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            UGList.DisplayLayout.UseFixedHeaders = true;
            UGList.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            UGList.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            UGList.Location = new Point(7, 175);
            UGList.Name = "UGList";
            UGList.Size = new Size(781, 315);
            UGList.TabIndex = 3;
            UGList.Text = "合作伙伴列表";
            UGList.AfterCellUpdate += UGList_AfterCellUpdate;
            UGList.InitializeLayout += UGList_InitializeLayout;
            groupBox1.Controls.Add(UBSet);
            groupBox1.Controls.Add(UBQuery);
            groupBox1.Controls.Add(UBExport);
            groupBox1.Location = new Point(652, 33);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(136, 111);
            groupBox1.TabIndex = 4;
            groupBox1.TabStop = false;
            groupBox1.Text = "操作区";
            UBSet.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageAlpha = Alpha.Transparent;
            appearance6.ImageHAlign = HAlign.Left;
            appearance6.ImageVAlign = VAlign.Middle;
            UBSet.Appearance = appearance6;
            UBSet.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            UBSet.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            UBSet.Location = new Point(28, 80);
            UBSet.Name = "UBSet";
            UBSet.Size = new Size(84, 23);
            UBSet.TabIndex = 2;
            UBSet.Text = "设置";
            UBSet.Click += UBSet_Click;
            UBQuery.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            appearance7.Image = resources.GetObject("appearance7.Image");
            appearance7.ImageAlpha = Alpha.Transparent;
            appearance7.ImageHAlign = HAlign.Left;
            appearance7.ImageVAlign = VAlign.Middle;
            UBQuery.Appearance = appearance7;
            UBQuery.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            UBQuery.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            UBQuery.Location = new Point(28, 20);
            UBQuery.Name = "UBQuery";
            UBQuery.Size = new Size(84, 23);
            UBQuery.TabIndex = 0;
            UBQuery.Text = "查询";
            UBQuery.Click += UBQuery_Click;
            UBExport.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageAlpha = Alpha.Transparent;
            appearance8.ImageHAlign = HAlign.Left;
            appearance8.ImageVAlign = VAlign.Middle;
            UBExport.Appearance = appearance8;
            UBExport.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            UBExport.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            UBExport.Location = new Point(28, 48);
            UBExport.Name = "UBExport";
            UBExport.Size = new Size(84, 23);
            UBExport.TabIndex = 1;
            UBExport.Text = "导出";
            UBExport.Click += UBExport_Click;
            groupBox4.Controls.Add(groupBox16);
            groupBox4.Controls.Add(groupBox2);
            groupBox4.Controls.Add(groupBox3);
            groupBox4.Location = new Point(7, 33);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(637, 111);
            groupBox4.TabIndex = 0;
            groupBox4.TabStop = false;
            groupBox4.Text = "查询区";
            groupBox16.Controls.Add(UCCustomer);
            groupBox16.Controls.Add(UCJobSite);
            groupBox16.Controls.Add(UCCJobType);
            groupBox16.Controls.Add(ultraLabel72);
            groupBox16.Controls.Add(UCBranch);
            groupBox16.Controls.Add(ultraLabel14);
            groupBox16.Controls.Add(ultraLabel15);
            groupBox16.Controls.Add(ultraLabel13);
            groupBox16.Location = new Point(150, 11);
            groupBox16.Name = "groupBox16";
            groupBox16.Size = new Size(280, 93);
            groupBox16.TabIndex = 1;
            groupBox16.TabStop = false;
            UCJobSite.CharacterCasing = CharacterCasing.Normal;
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 2;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn9.Header.VisiblePosition = 3;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 4;
            ultraGridColumn10.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[5]
			{
				ultraGridColumn6,
				ultraGridColumn7,
				ultraGridColumn8,
				ultraGridColumn9,
				ultraGridColumn10
			});
            UCJobSite.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            UCJobSite.DisplayMember = "";
            UCJobSite.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UCJobSite.Location = new Point(186, 15);
            UCJobSite.Name = "UCJobSite";
            UCJobSite.Size = new Size(72, 21);
            UCJobSite.TabIndex = 1;
            UCJobSite.ValueMember = "ID";
            UCCJobType.CharacterCasing = CharacterCasing.Normal;
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn11.Header.VisiblePosition = 0;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 1;
            ultraGridColumn13.Header.VisiblePosition = 2;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 3;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 4;
            ultraGridColumn15.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[5]
			{
				ultraGridColumn11,
				ultraGridColumn12,
				ultraGridColumn13,
				ultraGridColumn14,
				ultraGridColumn15
			});
            UCCJobType.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            UCCJobType.DisplayMember = "";
            UCCJobType.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UCCJobType.Location = new Point(76, 16);
            UCCJobType.Name = "UCCJobType";
            UCCJobType.Size = new Size(72, 21);
            UCCJobType.TabIndex = 0;
            UCCJobType.ValueMember = "ID";
            appearance9.TextVAlign = VAlign.Middle;
            ultraLabel72.Appearance = appearance9;
            ultraLabel72.Location = new Point(16, 16);
            ultraLabel72.Name = "ultraLabel72";
            ultraLabel72.Size = new Size(74, 20);
            ultraLabel72.TabIndex = 7;
            ultraLabel72.Text = "报关类型：";
            UCBranch.CharacterCasing = CharacterCasing.Normal;
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 0;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 8;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 1;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 208;
            ultraGridColumn20.Header.VisiblePosition = 2;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 3;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 4;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 5;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 6;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 7;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 9;
            ultraGridColumn26.Width = 192;
            ultraGridColumn27.Header.VisiblePosition = 10;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 11;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn30.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[15]
			{
				ultraGridColumn16,
				ultraGridColumn17,
				ultraGridColumn18,
				ultraGridColumn19,
				ultraGridColumn20,
				ultraGridColumn21,
				ultraGridColumn22,
				ultraGridColumn23,
				ultraGridColumn24,
				ultraGridColumn25,
				ultraGridColumn26,
				ultraGridColumn27,
				ultraGridColumn28,
				ultraGridColumn29,
				ultraGridColumn30
			});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            UCBranch.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            UCBranch.DisplayMember = "";
            UCBranch.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UCBranch.Location = new Point(76, 40);
            UCBranch.Name = "UCBranch";
            UCBranch.Size = new Size(182, 21);
            UCBranch.TabIndex = 2;
            UCBranch.ValueMember = "";
            appearance10.TextVAlign = VAlign.Middle;
            ultraLabel14.Appearance = appearance10;
            ultraLabel14.Font = new Font("Microsoft Sans Serif", 8f);
            ultraLabel14.ImeMode = ImeMode.NoControl;
            ultraLabel14.Location = new Point(16, 39);
            ultraLabel14.Name = "ultraLabel14";
            ultraLabel14.Size = new Size(69, 20);
            ultraLabel14.TabIndex = 82;
            ultraLabel14.Text = "分  公  司：";
            appearance11.TextVAlign = VAlign.Middle;
            ultraLabel15.Appearance = appearance11;
            ultraLabel15.Font = new Font("Microsoft Sans Serif", 8f);
            ultraLabel15.ImeMode = ImeMode.NoControl;
            ultraLabel15.Location = new Point(16, 64);
            ultraLabel15.Name = "ultraLabel15";
            ultraLabel15.Size = new Size(69, 20);
            ultraLabel15.TabIndex = 81;
            ultraLabel15.Text = "客        户：";
            appearance12.TextVAlign = VAlign.Middle;
            ultraLabel13.Appearance = appearance12;
            ultraLabel13.Location = new Point(152, 15);
            ultraLabel13.Name = "ultraLabel13";
            ultraLabel13.Size = new Size(47, 19);
            ultraLabel13.TabIndex = 9;
            ultraLabel13.Text = "口岸：";
            groupBox2.Controls.Add(UDTEEndDate);
            groupBox2.Controls.Add(UDTEBeginDate);
            groupBox2.Controls.Add(ultraLabel2);
            groupBox2.Controls.Add(ultraLabel1);
            groupBox2.Location = new Point(452, 11);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(172, 93);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = "核算时间";
            UDTEEndDate.DateTime = new DateTime(2004, 5, 26, 0, 0, 0, 0);
            UDTEEndDate.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UDTEEndDate.Location = new Point(37, 63);
            UDTEEndDate.Name = "UDTEEndDate";
            UDTEEndDate.Size = new Size(111, 21);
            UDTEEndDate.TabIndex = 1;
            UDTEEndDate.Value = new DateTime(2004, 5, 26, 0, 0, 0, 0);
            UDTEBeginDate.DateTime = new DateTime(2004, 5, 26, 0, 0, 0, 0);
            UDTEBeginDate.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UDTEBeginDate.Location = new Point(37, 26);
            UDTEBeginDate.Name = "UDTEBeginDate";
            UDTEBeginDate.Size = new Size(111, 21);
            UDTEBeginDate.TabIndex = 0;
            UDTEBeginDate.Value = new DateTime(2004, 5, 26, 0, 0, 0, 0);
            appearance13.TextVAlign = VAlign.Middle;
            ultraLabel2.Appearance = appearance13;
            ultraLabel2.Location = new Point(7, 63);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(33, 20);
            ultraLabel2.TabIndex = 96;
            ultraLabel2.Text = "结束";
            appearance14.TextVAlign = VAlign.Middle;
            ultraLabel1.Appearance = appearance14;
            ultraLabel1.Location = new Point(7, 27);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(33, 19);
            ultraLabel1.TabIndex = 95;
            ultraLabel1.Text = "开始";
            groupBox3.Controls.Add(UOSJobStatus);
            groupBox3.Location = new Point(12, 12);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(116, 93);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            UOSJobStatus.BorderStyle = UIElementBorderStyle.None;
            UOSJobStatus.CheckedIndex = 0;
            UOSJobStatus.ItemAppearance = appearance15;
            valueListItem.DataValue = "All";
            valueListItem.DisplayText = "全部作业";
            valueListItem2.DataValue = "Finish";
            valueListItem2.DisplayText = "完成作业";
            valueListItem3.DataValue = "Normal";
            valueListItem3.DisplayText = "未完作业";
            UOSJobStatus.Items.Add(valueListItem);
            UOSJobStatus.Items.Add(valueListItem2);
            UOSJobStatus.Items.Add(valueListItem3);
            UOSJobStatus.ItemSpacingHorizontal = 11;
            UOSJobStatus.ItemSpacingVertical = 5;
            UOSJobStatus.Location = new Point(13, 20);
            UOSJobStatus.Name = "UOSJobStatus";
            UOSJobStatus.Size = new Size(75, 57);
            UOSJobStatus.TabIndex = 0;
            UOSJobStatus.Text = "全部作业";
            UBClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageAlpha = Alpha.Transparent;
            appearance16.ImageHAlign = HAlign.Left;
            appearance16.ImageVAlign = VAlign.Middle;
            UBClose.Appearance = appearance16;
            UBClose.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            UBClose.DialogResult = DialogResult.Cancel;
            UBClose.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            UBClose.Location = new Point(722, 4);
            UBClose.Name = "UBClose";
            UBClose.Size = new Size(66, 25);
            UBClose.TabIndex = 6;
            UBClose.Text = "关闭";
            UBClose.Click += UBClose_Click;
            UBSave.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageAlpha = Alpha.Transparent;
            appearance17.ImageHAlign = HAlign.Left;
            appearance17.ImageVAlign = VAlign.Middle;
            UBSave.Appearance = appearance17;
            UBSave.ButtonStyle = UIElementButtonStyle.WindowsVistaButton;
            UBSave.Font = new Font("Microsoft Sans Serif", 8f, FontStyle.Regular, GraphicsUnit.Point, 134);
            UBSave.Location = new Point(640, 4);
            UBSave.Name = "UBSave";
            UBSave.Size = new Size(66, 25);
            UBSave.TabIndex = 5;
            UBSave.Text = "保存";
            UBSave.Click += UBSave_Click;
            appearance18.FontData.Name = "Microsoft Sans Serif";
            appearance18.FontData.SizeInPoints = 8f;
            UCEIsSelectAll.Appearance = appearance18;
            UCEIsSelectAll.Location = new Point(7, 153);
            UCEIsSelectAll.Name = "UCEIsSelectAll";
            UCEIsSelectAll.Size = new Size(61, 15);
            UCEIsSelectAll.TabIndex = 1;
            UCEIsSelectAll.Text = "全选";
            UCEIsSelectAll.CheckedChanged += UCEIsSelectAll_CheckedChanged;
            c1SizerLight1.ResizeFonts = false;
            UTEAccountDesc.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UTEAccountDesc.Location = new Point(496, 150);
            UTEAccountDesc.Name = "UTEAccountDesc";
            UTEAccountDesc.Size = new Size(292, 21);
            UTEAccountDesc.TabIndex = 2;
            appearance19.TextHAlign = HAlign.Center;
            appearance19.TextVAlign = VAlign.Middle;
            ultraLabel34.Appearance = appearance19;
            ultraLabel34.Font = new Font("Microsoft Sans Serif", 8f);
            ultraLabel34.ImeMode = ImeMode.NoControl;
            ultraLabel34.Location = new Point(436, 150);
            ultraLabel34.Name = "ultraLabel34";
            ultraLabel34.Size = new Size(67, 21);
            ultraLabel34.TabIndex = 165;
            ultraLabel34.Text = "帐单描述：";
            appearance20.TextVAlign = VAlign.Middle;
            ULTotal.Appearance = appearance20;
            ULTotal.Font = new Font("Microsoft Sans Serif", 8f);
            ULTotal.ImeMode = ImeMode.NoControl;
            ULTotal.Location = new Point(88, 150);
            ULTotal.Name = "ULTotal";
            ULTotal.Size = new Size(340, 20);
            ULTotal.TabIndex = 166;
            ULTotal.Text = "合计：";
            UCCustomer.CharacterCasing = CharacterCasing.Normal;
            ultraGridColumn31.Header.VisiblePosition = 0;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.Caption = "简称";
            ultraGridColumn32.Header.VisiblePosition = 1;
            ultraGridColumn32.Width = 150;
            ultraGridColumn33.Header.Caption = "中文全称";
            ultraGridColumn33.Header.VisiblePosition = 2;
            ultraGridColumn33.Width = 250;
            ultraGridColumn34.Header.Caption = "名称(英文)";
            ultraGridColumn34.Header.VisiblePosition = 3;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 4;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 5;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 6;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 7;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 8;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 9;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 10;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 11;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 12;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 13;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 14;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 15;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 16;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 17;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 18;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 21;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 22;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 19;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 20;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 23;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 24;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 25;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 26;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 27;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 28;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 29;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 30;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 31;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 32;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 33;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 34;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 36;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 38;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 35;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 37;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 39;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 40;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 41;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 42;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 43;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 44;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 45;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 46;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 47;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 48;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 49;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 50;
            ultraGridColumn81.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[51]
			{
				ultraGridColumn31,
				ultraGridColumn32,
				ultraGridColumn33,
				ultraGridColumn34,
				ultraGridColumn35,
				ultraGridColumn36,
				ultraGridColumn37,
				ultraGridColumn38,
				ultraGridColumn39,
				ultraGridColumn40,
				ultraGridColumn41,
				ultraGridColumn42,
				ultraGridColumn43,
				ultraGridColumn44,
				ultraGridColumn45,
				ultraGridColumn46,
				ultraGridColumn47,
				ultraGridColumn48,
				ultraGridColumn49,
				ultraGridColumn50,
				ultraGridColumn51,
				ultraGridColumn52,
				ultraGridColumn53,
				ultraGridColumn54,
				ultraGridColumn55,
				ultraGridColumn56,
				ultraGridColumn57,
				ultraGridColumn58,
				ultraGridColumn59,
				ultraGridColumn60,
				ultraGridColumn61,
				ultraGridColumn62,
				ultraGridColumn63,
				ultraGridColumn64,
				ultraGridColumn65,
				ultraGridColumn66,
				ultraGridColumn67,
				ultraGridColumn68,
				ultraGridColumn69,
				ultraGridColumn70,
				ultraGridColumn71,
				ultraGridColumn72,
				ultraGridColumn73,
				ultraGridColumn74,
				ultraGridColumn75,
				ultraGridColumn76,
				ultraGridColumn77,
				ultraGridColumn78,
				ultraGridColumn79,
				ultraGridColumn80,
				ultraGridColumn81
			});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            ultraGridBand6.Columns.AddRange(new object[51]
			{
				ultraGridColumn82,
				ultraGridColumn83,
				ultraGridColumn84,
				ultraGridColumn85,
				ultraGridColumn86,
				ultraGridColumn87,
				ultraGridColumn88,
				ultraGridColumn89,
				ultraGridColumn90,
				ultraGridColumn91,
				ultraGridColumn92,
				ultraGridColumn93,
				ultraGridColumn94,
				ultraGridColumn95,
				ultraGridColumn96,
				ultraGridColumn97,
				ultraGridColumn98,
				ultraGridColumn99,
				ultraGridColumn100,
				ultraGridColumn101,
				ultraGridColumn102,
				ultraGridColumn103,
				ultraGridColumn104,
				ultraGridColumn105,
				ultraGridColumn106,
				ultraGridColumn107,
				ultraGridColumn108,
				ultraGridColumn109,
				ultraGridColumn110,
				ultraGridColumn111,
				ultraGridColumn112,
				ultraGridColumn113,
				ultraGridColumn114,
				ultraGridColumn115,
				ultraGridColumn116,
				ultraGridColumn117,
				ultraGridColumn118,
				ultraGridColumn119,
				ultraGridColumn120,
				ultraGridColumn121,
				ultraGridColumn122,
				ultraGridColumn123,
				ultraGridColumn124,
				ultraGridColumn125,
				ultraGridColumn126,
				ultraGridColumn127,
				ultraGridColumn128,
				ultraGridColumn129,
				ultraGridColumn130,
				ultraGridColumn131,
				ultraGridColumn132
			});
            ultraGridBand6.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn82.Header.VisiblePosition = 0;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.Caption = "简称";
            ultraGridColumn83.Header.VisiblePosition = 1;
            ultraGridColumn83.Width = 150;
            ultraGridColumn84.Header.Caption = "中文全称";
            ultraGridColumn84.Header.VisiblePosition = 2;
            ultraGridColumn84.Width = 250;
            ultraGridColumn85.Header.Caption = "名称(英文)";
            ultraGridColumn85.Header.VisiblePosition = 3;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 4;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 5;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 6;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 7;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 8;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 9;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 10;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 11;
            ultraGridColumn93.Hidden = true;
            ultraGridColumn94.Header.VisiblePosition = 12;
            ultraGridColumn94.Hidden = true;
            ultraGridColumn95.Header.VisiblePosition = 13;
            ultraGridColumn95.Hidden = true;
            ultraGridColumn96.Header.VisiblePosition = 14;
            ultraGridColumn96.Hidden = true;
            ultraGridColumn97.Header.VisiblePosition = 15;
            ultraGridColumn97.Hidden = true;
            ultraGridColumn98.Header.VisiblePosition = 16;
            ultraGridColumn98.Hidden = true;
            ultraGridColumn99.Header.VisiblePosition = 17;
            ultraGridColumn99.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 18;
            ultraGridColumn100.Hidden = true;
            ultraGridColumn101.Header.VisiblePosition = 21;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 22;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 19;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 20;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.VisiblePosition = 23;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn106.Header.VisiblePosition = 24;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 25;
            ultraGridColumn107.Hidden = true;
            ultraGridColumn108.Header.VisiblePosition = 26;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 27;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 28;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 29;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 30;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 31;
            ultraGridColumn113.Hidden = true;
            ultraGridColumn114.Header.VisiblePosition = 32;
            ultraGridColumn114.Hidden = true;
            ultraGridColumn115.Header.VisiblePosition = 33;
            ultraGridColumn115.Hidden = true;
            ultraGridColumn116.Header.VisiblePosition = 34;
            ultraGridColumn116.Hidden = true;
            ultraGridColumn117.Header.VisiblePosition = 36;
            ultraGridColumn117.Hidden = true;
            ultraGridColumn118.Header.VisiblePosition = 38;
            ultraGridColumn118.Hidden = true;
            ultraGridColumn119.Header.VisiblePosition = 35;
            ultraGridColumn119.Hidden = true;
            ultraGridColumn120.Header.VisiblePosition = 37;
            ultraGridColumn120.Hidden = true;
            ultraGridColumn121.Header.VisiblePosition = 39;
            ultraGridColumn121.Hidden = true;
            ultraGridColumn122.Header.VisiblePosition = 40;
            ultraGridColumn122.Hidden = true;
            ultraGridColumn123.Header.VisiblePosition = 41;
            ultraGridColumn123.Hidden = true;
            ultraGridColumn124.Header.VisiblePosition = 42;
            ultraGridColumn124.Hidden = true;
            ultraGridColumn125.Header.VisiblePosition = 43;
            ultraGridColumn125.Hidden = true;
            ultraGridColumn126.Header.VisiblePosition = 44;
            ultraGridColumn126.Hidden = true;
            ultraGridColumn127.Header.VisiblePosition = 45;
            ultraGridColumn127.Hidden = true;
            ultraGridColumn128.Header.VisiblePosition = 46;
            ultraGridColumn128.Hidden = true;
            ultraGridColumn129.Header.VisiblePosition = 47;
            ultraGridColumn129.Hidden = true;
            ultraGridColumn130.Header.VisiblePosition = 48;
            ultraGridColumn130.Hidden = true;
            ultraGridColumn131.Header.VisiblePosition = 49;
            ultraGridColumn131.Hidden = true;
            ultraGridColumn132.Header.VisiblePosition = 50;
            ultraGridColumn132.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 0;
            ultraGridColumn133.Hidden = true;
            ultraGridColumn134.Header.Caption = "简称";
            ultraGridColumn134.Header.VisiblePosition = 1;
            ultraGridColumn134.Width = 150;
            ultraGridColumn135.Header.Caption = "中文全称";
            ultraGridColumn135.Header.VisiblePosition = 2;
            ultraGridColumn135.Width = 250;
            ultraGridColumn136.Header.Caption = "名称(英文)";
            ultraGridColumn136.Header.VisiblePosition = 3;
            ultraGridColumn136.Hidden = true;
            ultraGridColumn137.Header.VisiblePosition = 4;
            ultraGridColumn137.Hidden = true;
            ultraGridColumn138.Header.VisiblePosition = 5;
            ultraGridColumn138.Hidden = true;
            ultraGridColumn139.Header.VisiblePosition = 6;
            ultraGridColumn139.Hidden = true;
            ultraGridColumn140.Header.VisiblePosition = 7;
            ultraGridColumn140.Hidden = true;
            ultraGridColumn141.Header.VisiblePosition = 8;
            ultraGridColumn141.Hidden = true;
            ultraGridColumn142.Header.VisiblePosition = 9;
            ultraGridColumn142.Hidden = true;
            ultraGridColumn143.Header.VisiblePosition = 10;
            ultraGridColumn143.Hidden = true;
            ultraGridColumn144.Header.VisiblePosition = 11;
            ultraGridColumn144.Hidden = true;
            ultraGridColumn145.Header.VisiblePosition = 12;
            ultraGridColumn145.Hidden = true;
            ultraGridColumn146.Header.VisiblePosition = 13;
            ultraGridColumn146.Hidden = true;
            ultraGridColumn147.Header.VisiblePosition = 14;
            ultraGridColumn147.Hidden = true;
            ultraGridColumn148.Header.VisiblePosition = 15;
            ultraGridColumn148.Hidden = true;
            ultraGridColumn149.Header.VisiblePosition = 16;
            ultraGridColumn149.Hidden = true;
            ultraGridColumn150.Header.VisiblePosition = 17;
            ultraGridColumn150.Hidden = true;
            ultraGridColumn151.Header.VisiblePosition = 18;
            ultraGridColumn151.Hidden = true;
            ultraGridColumn152.Header.VisiblePosition = 21;
            ultraGridColumn152.Hidden = true;
            ultraGridColumn153.Header.VisiblePosition = 22;
            ultraGridColumn153.Hidden = true;
            ultraGridColumn154.Header.VisiblePosition = 19;
            ultraGridColumn154.Hidden = true;
            ultraGridColumn155.Header.VisiblePosition = 20;
            ultraGridColumn155.Hidden = true;
            ultraGridColumn156.Header.VisiblePosition = 23;
            ultraGridColumn156.Hidden = true;
            ultraGridColumn157.Header.VisiblePosition = 24;
            ultraGridColumn157.Hidden = true;
            ultraGridColumn158.Header.VisiblePosition = 25;
            ultraGridColumn158.Hidden = true;
            ultraGridColumn159.Header.VisiblePosition = 26;
            ultraGridColumn159.Hidden = true;
            ultraGridColumn160.Header.VisiblePosition = 27;
            ultraGridColumn160.Hidden = true;
            ultraGridColumn161.Header.VisiblePosition = 28;
            ultraGridColumn161.Hidden = true;
            ultraGridColumn162.Header.VisiblePosition = 29;
            ultraGridColumn162.Hidden = true;
            ultraGridColumn163.Header.VisiblePosition = 30;
            ultraGridColumn163.Hidden = true;
            ultraGridColumn164.Header.VisiblePosition = 31;
            ultraGridColumn164.Hidden = true;
            ultraGridColumn165.Header.VisiblePosition = 32;
            ultraGridColumn165.Hidden = true;
            ultraGridColumn166.Header.VisiblePosition = 33;
            ultraGridColumn166.Hidden = true;
            ultraGridColumn167.Header.VisiblePosition = 34;
            ultraGridColumn167.Hidden = true;
            ultraGridColumn168.Header.VisiblePosition = 36;
            ultraGridColumn168.Hidden = true;
            ultraGridColumn169.Header.VisiblePosition = 38;
            ultraGridColumn169.Hidden = true;
            ultraGridColumn170.Header.VisiblePosition = 35;
            ultraGridColumn170.Hidden = true;
            ultraGridColumn171.Header.VisiblePosition = 37;
            ultraGridColumn171.Hidden = true;
            ultraGridColumn172.Header.VisiblePosition = 39;
            ultraGridColumn172.Hidden = true;
            ultraGridColumn173.Header.VisiblePosition = 40;
            ultraGridColumn173.Hidden = true;
            ultraGridColumn174.Header.VisiblePosition = 41;
            ultraGridColumn174.Hidden = true;
            ultraGridColumn175.Header.VisiblePosition = 42;
            ultraGridColumn175.Hidden = true;
            ultraGridColumn176.Header.VisiblePosition = 43;
            ultraGridColumn176.Hidden = true;
            ultraGridColumn177.Header.VisiblePosition = 44;
            ultraGridColumn177.Hidden = true;
            ultraGridColumn178.Header.VisiblePosition = 45;
            ultraGridColumn178.Hidden = true;
            ultraGridColumn179.Header.VisiblePosition = 46;
            ultraGridColumn179.Hidden = true;
            ultraGridColumn180.Header.VisiblePosition = 47;
            ultraGridColumn180.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 48;
            ultraGridColumn181.Hidden = true;
            ultraGridColumn182.Header.VisiblePosition = 49;
            ultraGridColumn182.Hidden = true;
            ultraGridColumn183.Header.VisiblePosition = 50;
            ultraGridColumn183.Hidden = true;
            ultraGridBand7.Columns.AddRange(new object[51]
			{
				ultraGridColumn133,
				ultraGridColumn134,
				ultraGridColumn135,
				ultraGridColumn136,
				ultraGridColumn137,
				ultraGridColumn138,
				ultraGridColumn139,
				ultraGridColumn140,
				ultraGridColumn141,
				ultraGridColumn142,
				ultraGridColumn143,
				ultraGridColumn144,
				ultraGridColumn145,
				ultraGridColumn146,
				ultraGridColumn147,
				ultraGridColumn148,
				ultraGridColumn149,
				ultraGridColumn150,
				ultraGridColumn151,
				ultraGridColumn152,
				ultraGridColumn153,
				ultraGridColumn154,
				ultraGridColumn155,
				ultraGridColumn156,
				ultraGridColumn157,
				ultraGridColumn158,
				ultraGridColumn159,
				ultraGridColumn160,
				ultraGridColumn161,
				ultraGridColumn162,
				ultraGridColumn163,
				ultraGridColumn164,
				ultraGridColumn165,
				ultraGridColumn166,
				ultraGridColumn167,
				ultraGridColumn168,
				ultraGridColumn169,
				ultraGridColumn170,
				ultraGridColumn171,
				ultraGridColumn172,
				ultraGridColumn173,
				ultraGridColumn174,
				ultraGridColumn175,
				ultraGridColumn176,
				ultraGridColumn177,
				ultraGridColumn178,
				ultraGridColumn179,
				ultraGridColumn180,
				ultraGridColumn181,
				ultraGridColumn182,
				ultraGridColumn183
			});
            ultraGridBand7.SummaryFooterCaption = "Grand Summaries";
            ultraGridBand8.Columns.AddRange(new object[51]
			{
				ultraGridColumn184,
				ultraGridColumn185,
				ultraGridColumn186,
				ultraGridColumn187,
				ultraGridColumn188,
				ultraGridColumn189,
				ultraGridColumn190,
				ultraGridColumn191,
				ultraGridColumn192,
				ultraGridColumn193,
				ultraGridColumn194,
				ultraGridColumn195,
				ultraGridColumn196,
				ultraGridColumn197,
				ultraGridColumn198,
				ultraGridColumn199,
				ultraGridColumn200,
				ultraGridColumn201,
				ultraGridColumn202,
				ultraGridColumn203,
				ultraGridColumn204,
				ultraGridColumn205,
				ultraGridColumn206,
				ultraGridColumn207,
				ultraGridColumn208,
				ultraGridColumn209,
				ultraGridColumn210,
				ultraGridColumn211,
				ultraGridColumn212,
				ultraGridColumn213,
				ultraGridColumn214,
				ultraGridColumn215,
				ultraGridColumn216,
				ultraGridColumn217,
				ultraGridColumn218,
				ultraGridColumn219,
				ultraGridColumn220,
				ultraGridColumn221,
				ultraGridColumn222,
				ultraGridColumn223,
				ultraGridColumn224,
				ultraGridColumn225,
				ultraGridColumn226,
				ultraGridColumn227,
				ultraGridColumn228,
				ultraGridColumn229,
				ultraGridColumn230,
				ultraGridColumn231,
				ultraGridColumn232,
				ultraGridColumn233,
				ultraGridColumn234
			});
            ultraGridBand8.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn184.Header.VisiblePosition = 0;
            ultraGridColumn184.Hidden = true;
            ultraGridColumn185.Header.Caption = "简称";
            ultraGridColumn185.Header.VisiblePosition = 1;
            ultraGridColumn185.Width = 150;
            ultraGridColumn186.Header.Caption = "中文全称";
            ultraGridColumn186.Header.VisiblePosition = 2;
            ultraGridColumn186.Width = 250;
            ultraGridColumn187.Header.Caption = "名称(英文)";
            ultraGridColumn187.Header.VisiblePosition = 3;
            ultraGridColumn187.Hidden = true;
            ultraGridColumn188.Header.VisiblePosition = 4;
            ultraGridColumn188.Hidden = true;
            ultraGridColumn189.Header.VisiblePosition = 5;
            ultraGridColumn189.Hidden = true;
            ultraGridColumn190.Header.VisiblePosition = 6;
            ultraGridColumn190.Hidden = true;
            ultraGridColumn191.Header.VisiblePosition = 7;
            ultraGridColumn191.Hidden = true;
            ultraGridColumn192.Header.VisiblePosition = 8;
            ultraGridColumn192.Hidden = true;
            ultraGridColumn193.Header.VisiblePosition = 9;
            ultraGridColumn193.Hidden = true;
            ultraGridColumn194.Header.VisiblePosition = 10;
            ultraGridColumn194.Hidden = true;
            ultraGridColumn195.Header.VisiblePosition = 11;
            ultraGridColumn195.Hidden = true;
            ultraGridColumn196.Header.VisiblePosition = 12;
            ultraGridColumn196.Hidden = true;
            ultraGridColumn197.Header.VisiblePosition = 13;
            ultraGridColumn197.Hidden = true;
            ultraGridColumn198.Header.VisiblePosition = 14;
            ultraGridColumn198.Hidden = true;
            ultraGridColumn199.Header.VisiblePosition = 15;
            ultraGridColumn199.Hidden = true;
            ultraGridColumn200.Header.VisiblePosition = 16;
            ultraGridColumn200.Hidden = true;
            ultraGridColumn201.Header.VisiblePosition = 17;
            ultraGridColumn201.Hidden = true;
            ultraGridColumn202.Header.VisiblePosition = 18;
            ultraGridColumn202.Hidden = true;
            ultraGridColumn203.Header.VisiblePosition = 21;
            ultraGridColumn203.Hidden = true;
            ultraGridColumn204.Header.VisiblePosition = 22;
            ultraGridColumn204.Hidden = true;
            ultraGridColumn205.Header.VisiblePosition = 19;
            ultraGridColumn205.Hidden = true;
            ultraGridColumn206.Header.VisiblePosition = 20;
            ultraGridColumn206.Hidden = true;
            ultraGridColumn207.Header.VisiblePosition = 23;
            ultraGridColumn207.Hidden = true;
            ultraGridColumn208.Header.VisiblePosition = 24;
            ultraGridColumn208.Hidden = true;
            ultraGridColumn209.Header.VisiblePosition = 25;
            ultraGridColumn209.Hidden = true;
            ultraGridColumn210.Header.VisiblePosition = 26;
            ultraGridColumn210.Hidden = true;
            ultraGridColumn211.Header.VisiblePosition = 27;
            ultraGridColumn211.Hidden = true;
            ultraGridColumn212.Header.VisiblePosition = 28;
            ultraGridColumn212.Hidden = true;
            ultraGridColumn213.Header.VisiblePosition = 29;
            ultraGridColumn213.Hidden = true;
            ultraGridColumn214.Header.VisiblePosition = 30;
            ultraGridColumn214.Hidden = true;
            ultraGridColumn215.Header.VisiblePosition = 31;
            ultraGridColumn215.Hidden = true;
            ultraGridColumn216.Header.VisiblePosition = 32;
            ultraGridColumn216.Hidden = true;
            ultraGridColumn217.Header.VisiblePosition = 33;
            ultraGridColumn217.Hidden = true;
            ultraGridColumn218.Header.VisiblePosition = 34;
            ultraGridColumn218.Hidden = true;
            ultraGridColumn219.Header.VisiblePosition = 36;
            ultraGridColumn219.Hidden = true;
            ultraGridColumn220.Header.VisiblePosition = 38;
            ultraGridColumn220.Hidden = true;
            ultraGridColumn221.Header.VisiblePosition = 35;
            ultraGridColumn221.Hidden = true;
            ultraGridColumn222.Header.VisiblePosition = 37;
            ultraGridColumn222.Hidden = true;
            ultraGridColumn223.Header.VisiblePosition = 39;
            ultraGridColumn223.Hidden = true;
            ultraGridColumn224.Header.VisiblePosition = 40;
            ultraGridColumn224.Hidden = true;
            ultraGridColumn225.Header.VisiblePosition = 41;
            ultraGridColumn225.Hidden = true;
            ultraGridColumn226.Header.VisiblePosition = 42;
            ultraGridColumn226.Hidden = true;
            ultraGridColumn227.Header.VisiblePosition = 43;
            ultraGridColumn227.Hidden = true;
            ultraGridColumn228.Header.VisiblePosition = 44;
            ultraGridColumn228.Hidden = true;
            ultraGridColumn229.Header.VisiblePosition = 45;
            ultraGridColumn229.Hidden = true;
            ultraGridColumn230.Header.VisiblePosition = 46;
            ultraGridColumn230.Hidden = true;
            ultraGridColumn231.Header.VisiblePosition = 47;
            ultraGridColumn231.Hidden = true;
            ultraGridColumn232.Header.VisiblePosition = 48;
            ultraGridColumn232.Hidden = true;
            ultraGridColumn233.Header.VisiblePosition = 49;
            ultraGridColumn233.Hidden = true;
            ultraGridColumn234.Header.VisiblePosition = 50;
            ultraGridColumn234.Hidden = true;
            ultraGridColumn235.Header.VisiblePosition = 0;
            ultraGridColumn235.Hidden = true;
            ultraGridColumn236.Header.Caption = "简称";
            ultraGridColumn236.Header.VisiblePosition = 1;
            ultraGridColumn236.Width = 150;
            ultraGridColumn237.Header.Caption = "中文全称";
            ultraGridColumn237.Header.VisiblePosition = 2;
            ultraGridColumn237.Width = 250;
            ultraGridColumn238.Header.Caption = "名称(英文)";
            ultraGridColumn238.Header.VisiblePosition = 3;
            ultraGridColumn238.Hidden = true;
            ultraGridColumn239.Header.VisiblePosition = 4;
            ultraGridColumn239.Hidden = true;
            ultraGridColumn240.Header.VisiblePosition = 5;
            ultraGridColumn240.Hidden = true;
            ultraGridColumn241.Header.VisiblePosition = 6;
            ultraGridColumn241.Hidden = true;
            ultraGridColumn242.Header.VisiblePosition = 7;
            ultraGridColumn242.Hidden = true;
            ultraGridColumn243.Header.VisiblePosition = 8;
            ultraGridColumn243.Hidden = true;
            ultraGridColumn244.Header.VisiblePosition = 9;
            ultraGridColumn244.Hidden = true;
            ultraGridColumn245.Header.VisiblePosition = 10;
            ultraGridColumn245.Hidden = true;
            ultraGridColumn246.Header.VisiblePosition = 11;
            ultraGridColumn246.Hidden = true;
            ultraGridColumn247.Header.VisiblePosition = 12;
            ultraGridColumn247.Hidden = true;
            ultraGridColumn248.Header.VisiblePosition = 13;
            ultraGridColumn248.Hidden = true;
            ultraGridColumn249.Header.VisiblePosition = 14;
            ultraGridColumn249.Hidden = true;
            ultraGridColumn250.Header.VisiblePosition = 15;
            ultraGridColumn250.Hidden = true;
            ultraGridColumn251.Header.VisiblePosition = 16;
            ultraGridColumn251.Hidden = true;
            ultraGridColumn252.Header.VisiblePosition = 17;
            ultraGridColumn252.Hidden = true;
            ultraGridColumn253.Header.VisiblePosition = 18;
            ultraGridColumn253.Hidden = true;
            ultraGridColumn254.Header.VisiblePosition = 21;
            ultraGridColumn254.Hidden = true;
            ultraGridColumn255.Header.VisiblePosition = 22;
            ultraGridColumn255.Hidden = true;
            ultraGridColumn256.Header.VisiblePosition = 19;
            ultraGridColumn256.Hidden = true;
            ultraGridColumn257.Header.VisiblePosition = 20;
            ultraGridColumn257.Hidden = true;
            ultraGridColumn258.Header.VisiblePosition = 23;
            ultraGridColumn258.Hidden = true;
            ultraGridColumn259.Header.VisiblePosition = 24;
            ultraGridColumn259.Hidden = true;
            ultraGridColumn260.Header.VisiblePosition = 25;
            ultraGridColumn260.Hidden = true;
            ultraGridColumn261.Header.VisiblePosition = 26;
            ultraGridColumn261.Hidden = true;
            ultraGridColumn262.Header.VisiblePosition = 27;
            ultraGridColumn262.Hidden = true;
            ultraGridColumn263.Header.VisiblePosition = 28;
            ultraGridColumn263.Hidden = true;
            ultraGridColumn264.Header.VisiblePosition = 29;
            ultraGridColumn264.Hidden = true;
            ultraGridColumn265.Header.VisiblePosition = 30;
            ultraGridColumn265.Hidden = true;
            ultraGridColumn266.Header.VisiblePosition = 31;
            ultraGridColumn266.Hidden = true;
            ultraGridColumn267.Header.VisiblePosition = 32;
            ultraGridColumn267.Hidden = true;
            ultraGridColumn268.Header.VisiblePosition = 33;
            ultraGridColumn268.Hidden = true;
            ultraGridColumn269.Header.VisiblePosition = 34;
            ultraGridColumn269.Hidden = true;
            ultraGridColumn270.Header.VisiblePosition = 36;
            ultraGridColumn270.Hidden = true;
            ultraGridColumn271.Header.VisiblePosition = 38;
            ultraGridColumn271.Hidden = true;
            ultraGridColumn272.Header.VisiblePosition = 35;
            ultraGridColumn272.Hidden = true;
            ultraGridColumn273.Header.VisiblePosition = 37;
            ultraGridColumn273.Hidden = true;
            ultraGridColumn274.Header.VisiblePosition = 39;
            ultraGridColumn274.Hidden = true;
            ultraGridColumn275.Header.VisiblePosition = 40;
            ultraGridColumn275.Hidden = true;
            ultraGridColumn276.Header.VisiblePosition = 41;
            ultraGridColumn276.Hidden = true;
            ultraGridColumn277.Header.VisiblePosition = 42;
            ultraGridColumn277.Hidden = true;
            ultraGridColumn278.Header.VisiblePosition = 43;
            ultraGridColumn278.Hidden = true;
            ultraGridColumn279.Header.VisiblePosition = 44;
            ultraGridColumn279.Hidden = true;
            ultraGridColumn280.Header.VisiblePosition = 45;
            ultraGridColumn280.Hidden = true;
            ultraGridColumn281.Header.VisiblePosition = 46;
            ultraGridColumn281.Hidden = true;
            ultraGridColumn282.Header.VisiblePosition = 47;
            ultraGridColumn282.Hidden = true;
            ultraGridColumn283.Header.VisiblePosition = 48;
            ultraGridColumn283.Hidden = true;
            ultraGridColumn284.Header.VisiblePosition = 49;
            ultraGridColumn284.Hidden = true;
            ultraGridColumn285.Header.VisiblePosition = 50;
            ultraGridColumn285.Hidden = true;
            ultraGridBand9.Columns.AddRange(new object[51]
			{
				ultraGridColumn235,
				ultraGridColumn236,
				ultraGridColumn237,
				ultraGridColumn238,
				ultraGridColumn239,
				ultraGridColumn240,
				ultraGridColumn241,
				ultraGridColumn242,
				ultraGridColumn243,
				ultraGridColumn244,
				ultraGridColumn245,
				ultraGridColumn246,
				ultraGridColumn247,
				ultraGridColumn248,
				ultraGridColumn249,
				ultraGridColumn250,
				ultraGridColumn251,
				ultraGridColumn252,
				ultraGridColumn253,
				ultraGridColumn254,
				ultraGridColumn255,
				ultraGridColumn256,
				ultraGridColumn257,
				ultraGridColumn258,
				ultraGridColumn259,
				ultraGridColumn260,
				ultraGridColumn261,
				ultraGridColumn262,
				ultraGridColumn263,
				ultraGridColumn264,
				ultraGridColumn265,
				ultraGridColumn266,
				ultraGridColumn267,
				ultraGridColumn268,
				ultraGridColumn269,
				ultraGridColumn270,
				ultraGridColumn271,
				ultraGridColumn272,
				ultraGridColumn273,
				ultraGridColumn274,
				ultraGridColumn275,
				ultraGridColumn276,
				ultraGridColumn277,
				ultraGridColumn278,
				ultraGridColumn279,
				ultraGridColumn280,
				ultraGridColumn281,
				ultraGridColumn282,
				ultraGridColumn283,
				ultraGridColumn284,
				ultraGridColumn285
			});
            ultraGridBand9.SummaryFooterCaption = "Grand Summaries";
            ultraGridBand10.Columns.AddRange(new object[51]
			{
				ultraGridColumn286,
				ultraGridColumn287,
				ultraGridColumn288,
				ultraGridColumn289,
				ultraGridColumn290,
				ultraGridColumn291,
				ultraGridColumn292,
				ultraGridColumn293,
				ultraGridColumn294,
				ultraGridColumn295,
				ultraGridColumn296,
				ultraGridColumn297,
				ultraGridColumn298,
				ultraGridColumn299,
				ultraGridColumn300,
				ultraGridColumn301,
				ultraGridColumn302,
				ultraGridColumn303,
				ultraGridColumn304,
				ultraGridColumn305,
				ultraGridColumn306,
				ultraGridColumn307,
				ultraGridColumn308,
				ultraGridColumn309,
				ultraGridColumn310,
				ultraGridColumn311,
				ultraGridColumn312,
				ultraGridColumn313,
				ultraGridColumn314,
				ultraGridColumn315,
				ultraGridColumn316,
				ultraGridColumn317,
				ultraGridColumn318,
				ultraGridColumn319,
				ultraGridColumn320,
				ultraGridColumn321,
				ultraGridColumn322,
				ultraGridColumn323,
				ultraGridColumn324,
				ultraGridColumn325,
				ultraGridColumn326,
				ultraGridColumn327,
				ultraGridColumn328,
				ultraGridColumn329,
				ultraGridColumn330,
				ultraGridColumn331,
				ultraGridColumn332,
				ultraGridColumn333,
				ultraGridColumn334,
				ultraGridColumn335,
				ultraGridColumn336
			});
            ultraGridBand10.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn286.Header.VisiblePosition = 0;
            ultraGridColumn286.Hidden = true;
            ultraGridColumn287.Header.Caption = "简称";
            ultraGridColumn287.Header.VisiblePosition = 1;
            ultraGridColumn287.Width = 150;
            ultraGridColumn288.Header.Caption = "中文全称";
            ultraGridColumn288.Header.VisiblePosition = 2;
            ultraGridColumn288.Width = 250;
            ultraGridColumn289.Header.Caption = "名称(英文)";
            ultraGridColumn289.Header.VisiblePosition = 3;
            ultraGridColumn289.Hidden = true;
            ultraGridColumn290.Header.VisiblePosition = 4;
            ultraGridColumn290.Hidden = true;
            ultraGridColumn291.Header.VisiblePosition = 5;
            ultraGridColumn291.Hidden = true;
            ultraGridColumn292.Header.VisiblePosition = 6;
            ultraGridColumn292.Hidden = true;
            ultraGridColumn293.Header.VisiblePosition = 7;
            ultraGridColumn293.Hidden = true;
            ultraGridColumn294.Header.VisiblePosition = 8;
            ultraGridColumn294.Hidden = true;
            ultraGridColumn295.Header.VisiblePosition = 9;
            ultraGridColumn295.Hidden = true;
            ultraGridColumn296.Header.VisiblePosition = 10;
            ultraGridColumn296.Hidden = true;
            ultraGridColumn297.Header.VisiblePosition = 11;
            ultraGridColumn297.Hidden = true;
            ultraGridColumn298.Header.VisiblePosition = 12;
            ultraGridColumn298.Hidden = true;
            ultraGridColumn299.Header.VisiblePosition = 13;
            ultraGridColumn299.Hidden = true;
            ultraGridColumn300.Header.VisiblePosition = 14;
            ultraGridColumn300.Hidden = true;
            ultraGridColumn301.Header.VisiblePosition = 15;
            ultraGridColumn301.Hidden = true;
            ultraGridColumn302.Header.VisiblePosition = 16;
            ultraGridColumn302.Hidden = true;
            ultraGridColumn303.Header.VisiblePosition = 17;
            ultraGridColumn303.Hidden = true;
            ultraGridColumn304.Header.VisiblePosition = 18;
            ultraGridColumn304.Hidden = true;
            ultraGridColumn305.Header.VisiblePosition = 21;
            ultraGridColumn305.Hidden = true;
            ultraGridColumn306.Header.VisiblePosition = 22;
            ultraGridColumn306.Hidden = true;
            ultraGridColumn307.Header.VisiblePosition = 19;
            ultraGridColumn307.Hidden = true;
            ultraGridColumn308.Header.VisiblePosition = 20;
            ultraGridColumn308.Hidden = true;
            ultraGridColumn309.Header.VisiblePosition = 23;
            ultraGridColumn309.Hidden = true;
            ultraGridColumn310.Header.VisiblePosition = 24;
            ultraGridColumn310.Hidden = true;
            ultraGridColumn311.Header.VisiblePosition = 25;
            ultraGridColumn311.Hidden = true;
            ultraGridColumn312.Header.VisiblePosition = 26;
            ultraGridColumn312.Hidden = true;
            ultraGridColumn313.Header.VisiblePosition = 27;
            ultraGridColumn313.Hidden = true;
            ultraGridColumn314.Header.VisiblePosition = 28;
            ultraGridColumn314.Hidden = true;
            ultraGridColumn315.Header.VisiblePosition = 29;
            ultraGridColumn315.Hidden = true;
            ultraGridColumn316.Header.VisiblePosition = 30;
            ultraGridColumn316.Hidden = true;
            ultraGridColumn317.Header.VisiblePosition = 31;
            ultraGridColumn317.Hidden = true;
            ultraGridColumn318.Header.VisiblePosition = 32;
            ultraGridColumn318.Hidden = true;
            ultraGridColumn319.Header.VisiblePosition = 33;
            ultraGridColumn319.Hidden = true;
            ultraGridColumn320.Header.VisiblePosition = 34;
            ultraGridColumn320.Hidden = true;
            ultraGridColumn321.Header.VisiblePosition = 36;
            ultraGridColumn321.Hidden = true;
            ultraGridColumn322.Header.VisiblePosition = 38;
            ultraGridColumn322.Hidden = true;
            ultraGridColumn323.Header.VisiblePosition = 35;
            ultraGridColumn323.Hidden = true;
            ultraGridColumn324.Header.VisiblePosition = 37;
            ultraGridColumn324.Hidden = true;
            ultraGridColumn325.Header.VisiblePosition = 39;
            ultraGridColumn325.Hidden = true;
            ultraGridColumn326.Header.VisiblePosition = 40;
            ultraGridColumn326.Hidden = true;
            ultraGridColumn327.Header.VisiblePosition = 41;
            ultraGridColumn327.Hidden = true;
            ultraGridColumn328.Header.VisiblePosition = 42;
            ultraGridColumn328.Hidden = true;
            ultraGridColumn329.Header.VisiblePosition = 43;
            ultraGridColumn329.Hidden = true;
            ultraGridColumn330.Header.VisiblePosition = 44;
            ultraGridColumn330.Hidden = true;
            ultraGridColumn331.Header.VisiblePosition = 45;
            ultraGridColumn331.Hidden = true;
            ultraGridColumn332.Header.VisiblePosition = 46;
            ultraGridColumn332.Hidden = true;
            ultraGridColumn333.Header.VisiblePosition = 47;
            ultraGridColumn333.Hidden = true;
            ultraGridColumn334.Header.VisiblePosition = 48;
            ultraGridColumn334.Hidden = true;
            ultraGridColumn335.Header.VisiblePosition = 49;
            ultraGridColumn335.Hidden = true;
            ultraGridColumn336.Header.VisiblePosition = 50;
            ultraGridColumn336.Hidden = true;
            ultraGridBand11.Columns.AddRange(new object[51]
			{
				ultraGridColumn337,
				ultraGridColumn338,
				ultraGridColumn339,
				ultraGridColumn340,
				ultraGridColumn341,
				ultraGridColumn342,
				ultraGridColumn343,
				ultraGridColumn344,
				ultraGridColumn345,
				ultraGridColumn346,
				ultraGridColumn347,
				ultraGridColumn348,
				ultraGridColumn349,
				ultraGridColumn350,
				ultraGridColumn351,
				ultraGridColumn352,
				ultraGridColumn353,
				ultraGridColumn354,
				ultraGridColumn355,
				ultraGridColumn356,
				ultraGridColumn357,
				ultraGridColumn358,
				ultraGridColumn359,
				ultraGridColumn360,
				ultraGridColumn361,
				ultraGridColumn362,
				ultraGridColumn363,
				ultraGridColumn364,
				ultraGridColumn365,
				ultraGridColumn366,
				ultraGridColumn367,
				ultraGridColumn368,
				ultraGridColumn369,
				ultraGridColumn370,
				ultraGridColumn371,
				ultraGridColumn372,
				ultraGridColumn373,
				ultraGridColumn374,
				ultraGridColumn375,
				ultraGridColumn376,
				ultraGridColumn377,
				ultraGridColumn378,
				ultraGridColumn379,
				ultraGridColumn380,
				ultraGridColumn381,
				ultraGridColumn382,
				ultraGridColumn383,
				ultraGridColumn384,
				ultraGridColumn385,
				ultraGridColumn386,
				ultraGridColumn387
			});
            ultraGridBand11.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn337.Header.VisiblePosition = 0;
            ultraGridColumn337.Hidden = true;
            ultraGridColumn338.Header.Caption = "简称";
            ultraGridColumn338.Header.VisiblePosition = 1;
            ultraGridColumn338.Width = 150;
            ultraGridColumn339.Header.Caption = "中文全称";
            ultraGridColumn339.Header.VisiblePosition = 2;
            ultraGridColumn339.Width = 250;
            ultraGridColumn340.Header.Caption = "名称(英文)";
            ultraGridColumn340.Header.VisiblePosition = 3;
            ultraGridColumn340.Hidden = true;
            ultraGridColumn341.Header.VisiblePosition = 4;
            ultraGridColumn341.Hidden = true;
            ultraGridColumn342.Header.VisiblePosition = 5;
            ultraGridColumn342.Hidden = true;
            ultraGridColumn343.Header.VisiblePosition = 6;
            ultraGridColumn343.Hidden = true;
            ultraGridColumn344.Header.VisiblePosition = 7;
            ultraGridColumn344.Hidden = true;
            ultraGridColumn345.Header.VisiblePosition = 8;
            ultraGridColumn345.Hidden = true;
            ultraGridColumn346.Header.VisiblePosition = 9;
            ultraGridColumn346.Hidden = true;
            ultraGridColumn347.Header.VisiblePosition = 10;
            ultraGridColumn347.Hidden = true;
            ultraGridColumn348.Header.VisiblePosition = 11;
            ultraGridColumn348.Hidden = true;
            ultraGridColumn349.Header.VisiblePosition = 12;
            ultraGridColumn349.Hidden = true;
            ultraGridColumn350.Header.VisiblePosition = 13;
            ultraGridColumn350.Hidden = true;
            ultraGridColumn351.Header.VisiblePosition = 14;
            ultraGridColumn351.Hidden = true;
            ultraGridColumn352.Header.VisiblePosition = 15;
            ultraGridColumn352.Hidden = true;
            ultraGridColumn353.Header.VisiblePosition = 16;
            ultraGridColumn353.Hidden = true;
            ultraGridColumn354.Header.VisiblePosition = 17;
            ultraGridColumn354.Hidden = true;
            ultraGridColumn355.Header.VisiblePosition = 18;
            ultraGridColumn355.Hidden = true;
            ultraGridColumn356.Header.VisiblePosition = 21;
            ultraGridColumn356.Hidden = true;
            ultraGridColumn357.Header.VisiblePosition = 22;
            ultraGridColumn357.Hidden = true;
            ultraGridColumn358.Header.VisiblePosition = 19;
            ultraGridColumn358.Hidden = true;
            ultraGridColumn359.Header.VisiblePosition = 20;
            ultraGridColumn359.Hidden = true;
            ultraGridColumn360.Header.VisiblePosition = 23;
            ultraGridColumn360.Hidden = true;
            ultraGridColumn361.Header.VisiblePosition = 24;
            ultraGridColumn361.Hidden = true;
            ultraGridColumn362.Header.VisiblePosition = 25;
            ultraGridColumn362.Hidden = true;
            ultraGridColumn363.Header.VisiblePosition = 26;
            ultraGridColumn363.Hidden = true;
            ultraGridColumn364.Header.VisiblePosition = 27;
            ultraGridColumn364.Hidden = true;
            ultraGridColumn365.Header.VisiblePosition = 28;
            ultraGridColumn365.Hidden = true;
            ultraGridColumn366.Header.VisiblePosition = 29;
            ultraGridColumn366.Hidden = true;
            ultraGridColumn367.Header.VisiblePosition = 30;
            ultraGridColumn367.Hidden = true;
            ultraGridColumn368.Header.VisiblePosition = 31;
            ultraGridColumn368.Hidden = true;
            ultraGridColumn369.Header.VisiblePosition = 32;
            ultraGridColumn369.Hidden = true;
            ultraGridColumn370.Header.VisiblePosition = 33;
            ultraGridColumn370.Hidden = true;
            ultraGridColumn371.Header.VisiblePosition = 34;
            ultraGridColumn371.Hidden = true;
            ultraGridColumn372.Header.VisiblePosition = 36;
            ultraGridColumn372.Hidden = true;
            ultraGridColumn373.Header.VisiblePosition = 38;
            ultraGridColumn373.Hidden = true;
            ultraGridColumn374.Header.VisiblePosition = 35;
            ultraGridColumn374.Hidden = true;
            ultraGridColumn375.Header.VisiblePosition = 37;
            ultraGridColumn375.Hidden = true;
            ultraGridColumn376.Header.VisiblePosition = 39;
            ultraGridColumn376.Hidden = true;
            ultraGridColumn377.Header.VisiblePosition = 40;
            ultraGridColumn377.Hidden = true;
            ultraGridColumn378.Header.VisiblePosition = 41;
            ultraGridColumn378.Hidden = true;
            ultraGridColumn379.Header.VisiblePosition = 42;
            ultraGridColumn379.Hidden = true;
            ultraGridColumn380.Header.VisiblePosition = 43;
            ultraGridColumn380.Hidden = true;
            ultraGridColumn381.Header.VisiblePosition = 44;
            ultraGridColumn381.Hidden = true;
            ultraGridColumn382.Header.VisiblePosition = 45;
            ultraGridColumn382.Hidden = true;
            ultraGridColumn383.Header.VisiblePosition = 46;
            ultraGridColumn383.Hidden = true;
            ultraGridColumn384.Header.VisiblePosition = 47;
            ultraGridColumn384.Hidden = true;
            ultraGridColumn385.Header.VisiblePosition = 48;
            ultraGridColumn385.Hidden = true;
            ultraGridColumn386.Header.VisiblePosition = 49;
            ultraGridColumn386.Hidden = true;
            ultraGridColumn387.Header.VisiblePosition = 50;
            ultraGridColumn387.Hidden = true;
            ultraGridBand12.Columns.AddRange(new object[51]
			{
				ultraGridColumn388,
				ultraGridColumn389,
				ultraGridColumn390,
				ultraGridColumn391,
				ultraGridColumn392,
				ultraGridColumn393,
				ultraGridColumn394,
				ultraGridColumn395,
				ultraGridColumn396,
				ultraGridColumn397,
				ultraGridColumn398,
				ultraGridColumn399,
				ultraGridColumn400,
				ultraGridColumn401,
				ultraGridColumn402,
				ultraGridColumn403,
				ultraGridColumn404,
				ultraGridColumn405,
				ultraGridColumn406,
				ultraGridColumn407,
				ultraGridColumn408,
				ultraGridColumn409,
				ultraGridColumn410,
				ultraGridColumn411,
				ultraGridColumn412,
				ultraGridColumn413,
				ultraGridColumn414,
				ultraGridColumn415,
				ultraGridColumn416,
				ultraGridColumn417,
				ultraGridColumn418,
				ultraGridColumn419,
				ultraGridColumn420,
				ultraGridColumn421,
				ultraGridColumn422,
				ultraGridColumn423,
				ultraGridColumn424,
				ultraGridColumn425,
				ultraGridColumn426,
				ultraGridColumn427,
				ultraGridColumn428,
				ultraGridColumn429,
				ultraGridColumn430,
				ultraGridColumn431,
				ultraGridColumn432,
				ultraGridColumn433,
				ultraGridColumn434,
				ultraGridColumn435,
				ultraGridColumn436,
				ultraGridColumn437,
				ultraGridColumn438
			});
            ultraGridBand12.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn388.Header.VisiblePosition = 0;
            ultraGridColumn388.Hidden = true;
            ultraGridColumn389.Header.Caption = "简称";
            ultraGridColumn389.Header.VisiblePosition = 1;
            ultraGridColumn389.Width = 150;
            ultraGridColumn390.Header.Caption = "中文全称";
            ultraGridColumn390.Header.VisiblePosition = 2;
            ultraGridColumn390.Width = 250;
            ultraGridColumn391.Header.Caption = "名称(英文)";
            ultraGridColumn391.Header.VisiblePosition = 3;
            ultraGridColumn391.Hidden = true;
            ultraGridColumn392.Header.VisiblePosition = 4;
            ultraGridColumn392.Hidden = true;
            ultraGridColumn393.Header.VisiblePosition = 5;
            ultraGridColumn393.Hidden = true;
            ultraGridColumn394.Header.VisiblePosition = 6;
            ultraGridColumn394.Hidden = true;
            ultraGridColumn395.Header.VisiblePosition = 7;
            ultraGridColumn395.Hidden = true;
            ultraGridColumn396.Header.VisiblePosition = 8;
            ultraGridColumn396.Hidden = true;
            ultraGridColumn397.Header.VisiblePosition = 9;
            ultraGridColumn397.Hidden = true;
            ultraGridColumn398.Header.VisiblePosition = 10;
            ultraGridColumn398.Hidden = true;
            ultraGridColumn399.Header.VisiblePosition = 11;
            ultraGridColumn399.Hidden = true;
            ultraGridColumn400.Header.VisiblePosition = 12;
            ultraGridColumn400.Hidden = true;
            ultraGridColumn401.Header.VisiblePosition = 13;
            ultraGridColumn401.Hidden = true;
            ultraGridColumn402.Header.VisiblePosition = 14;
            ultraGridColumn402.Hidden = true;
            ultraGridColumn403.Header.VisiblePosition = 15;
            ultraGridColumn403.Hidden = true;
            ultraGridColumn404.Header.VisiblePosition = 16;
            ultraGridColumn404.Hidden = true;
            ultraGridColumn405.Header.VisiblePosition = 17;
            ultraGridColumn405.Hidden = true;
            ultraGridColumn406.Header.VisiblePosition = 18;
            ultraGridColumn406.Hidden = true;
            ultraGridColumn407.Header.VisiblePosition = 21;
            ultraGridColumn407.Hidden = true;
            ultraGridColumn408.Header.VisiblePosition = 22;
            ultraGridColumn408.Hidden = true;
            ultraGridColumn409.Header.VisiblePosition = 19;
            ultraGridColumn409.Hidden = true;
            ultraGridColumn410.Header.VisiblePosition = 20;
            ultraGridColumn410.Hidden = true;
            ultraGridColumn411.Header.VisiblePosition = 23;
            ultraGridColumn411.Hidden = true;
            ultraGridColumn412.Header.VisiblePosition = 24;
            ultraGridColumn412.Hidden = true;
            ultraGridColumn413.Header.VisiblePosition = 25;
            ultraGridColumn413.Hidden = true;
            ultraGridColumn414.Header.VisiblePosition = 26;
            ultraGridColumn414.Hidden = true;
            ultraGridColumn415.Header.VisiblePosition = 27;
            ultraGridColumn415.Hidden = true;
            ultraGridColumn416.Header.VisiblePosition = 28;
            ultraGridColumn416.Hidden = true;
            ultraGridColumn417.Header.VisiblePosition = 29;
            ultraGridColumn417.Hidden = true;
            ultraGridColumn418.Header.VisiblePosition = 30;
            ultraGridColumn418.Hidden = true;
            ultraGridColumn419.Header.VisiblePosition = 31;
            ultraGridColumn419.Hidden = true;
            ultraGridColumn420.Header.VisiblePosition = 32;
            ultraGridColumn420.Hidden = true;
            ultraGridColumn421.Header.VisiblePosition = 33;
            ultraGridColumn421.Hidden = true;
            ultraGridColumn422.Header.VisiblePosition = 34;
            ultraGridColumn422.Hidden = true;
            ultraGridColumn423.Header.VisiblePosition = 36;
            ultraGridColumn423.Hidden = true;
            ultraGridColumn424.Header.VisiblePosition = 38;
            ultraGridColumn424.Hidden = true;
            ultraGridColumn425.Header.VisiblePosition = 35;
            ultraGridColumn425.Hidden = true;
            ultraGridColumn426.Header.VisiblePosition = 37;
            ultraGridColumn426.Hidden = true;
            ultraGridColumn427.Header.VisiblePosition = 39;
            ultraGridColumn427.Hidden = true;
            ultraGridColumn428.Header.VisiblePosition = 40;
            ultraGridColumn428.Hidden = true;
            ultraGridColumn429.Header.VisiblePosition = 41;
            ultraGridColumn429.Hidden = true;
            ultraGridColumn430.Header.VisiblePosition = 42;
            ultraGridColumn430.Hidden = true;
            ultraGridColumn431.Header.VisiblePosition = 43;
            ultraGridColumn431.Hidden = true;
            ultraGridColumn432.Header.VisiblePosition = 44;
            ultraGridColumn432.Hidden = true;
            ultraGridColumn433.Header.VisiblePosition = 45;
            ultraGridColumn433.Hidden = true;
            ultraGridColumn434.Header.VisiblePosition = 46;
            ultraGridColumn434.Hidden = true;
            ultraGridColumn435.Header.VisiblePosition = 47;
            ultraGridColumn435.Hidden = true;
            ultraGridColumn436.Header.VisiblePosition = 48;
            ultraGridColumn436.Hidden = true;
            ultraGridColumn437.Header.VisiblePosition = 49;
            ultraGridColumn437.Hidden = true;
            ultraGridColumn438.Header.VisiblePosition = 50;
            ultraGridColumn438.Hidden = true;
            ultraGridBand13.Columns.AddRange(new object[51]
			{
				ultraGridColumn439,
				ultraGridColumn440,
				ultraGridColumn441,
				ultraGridColumn442,
				ultraGridColumn443,
				ultraGridColumn444,
				ultraGridColumn445,
				ultraGridColumn446,
				ultraGridColumn447,
				ultraGridColumn448,
				ultraGridColumn449,
				ultraGridColumn450,
				ultraGridColumn451,
				ultraGridColumn452,
				ultraGridColumn453,
				ultraGridColumn454,
				ultraGridColumn455,
				ultraGridColumn456,
				ultraGridColumn457,
				ultraGridColumn458,
				ultraGridColumn459,
				ultraGridColumn460,
				ultraGridColumn461,
				ultraGridColumn462,
				ultraGridColumn463,
				ultraGridColumn464,
				ultraGridColumn465,
				ultraGridColumn466,
				ultraGridColumn467,
				ultraGridColumn468,
				ultraGridColumn469,
				ultraGridColumn470,
				ultraGridColumn471,
				ultraGridColumn472,
				ultraGridColumn473,
				ultraGridColumn474,
				ultraGridColumn475,
				ultraGridColumn476,
				ultraGridColumn477,
				ultraGridColumn478,
				ultraGridColumn479,
				ultraGridColumn480,
				ultraGridColumn481,
				ultraGridColumn482,
				ultraGridColumn483,
				ultraGridColumn484,
				ultraGridColumn485,
				ultraGridColumn486,
				ultraGridColumn487,
				ultraGridColumn488,
				ultraGridColumn489
			});
            ultraGridBand13.SummaryFooterCaption = "Grand Summaries";
            ultraGridColumn439.Header.VisiblePosition = 0;
            ultraGridColumn439.Hidden = true;
            ultraGridColumn440.Header.Caption = "简称";
            ultraGridColumn440.Header.VisiblePosition = 1;
            ultraGridColumn440.Width = 150;
            ultraGridColumn441.Header.Caption = "中文全称";
            ultraGridColumn441.Header.VisiblePosition = 2;
            ultraGridColumn441.Width = 250;
            ultraGridColumn442.Header.Caption = "名称(英文)";
            ultraGridColumn442.Header.VisiblePosition = 3;
            ultraGridColumn442.Hidden = true;
            ultraGridColumn443.Header.VisiblePosition = 4;
            ultraGridColumn443.Hidden = true;
            ultraGridColumn444.Header.VisiblePosition = 5;
            ultraGridColumn444.Hidden = true;
            ultraGridColumn445.Header.VisiblePosition = 6;
            ultraGridColumn445.Hidden = true;
            ultraGridColumn446.Header.VisiblePosition = 7;
            ultraGridColumn446.Hidden = true;
            ultraGridColumn447.Header.VisiblePosition = 8;
            ultraGridColumn447.Hidden = true;
            ultraGridColumn448.Header.VisiblePosition = 9;
            ultraGridColumn448.Hidden = true;
            ultraGridColumn449.Header.VisiblePosition = 10;
            ultraGridColumn449.Hidden = true;
            ultraGridColumn450.Header.VisiblePosition = 11;
            ultraGridColumn450.Hidden = true;
            ultraGridColumn451.Header.VisiblePosition = 12;
            ultraGridColumn451.Hidden = true;
            ultraGridColumn452.Header.VisiblePosition = 13;
            ultraGridColumn452.Hidden = true;
            ultraGridColumn453.Header.VisiblePosition = 14;
            ultraGridColumn453.Hidden = true;
            ultraGridColumn454.Header.VisiblePosition = 15;
            ultraGridColumn454.Hidden = true;
            ultraGridColumn455.Header.VisiblePosition = 16;
            ultraGridColumn455.Hidden = true;
            ultraGridColumn456.Header.VisiblePosition = 17;
            ultraGridColumn456.Hidden = true;
            ultraGridColumn457.Header.VisiblePosition = 18;
            ultraGridColumn457.Hidden = true;
            ultraGridColumn458.Header.VisiblePosition = 21;
            ultraGridColumn458.Hidden = true;
            ultraGridColumn459.Header.VisiblePosition = 22;
            ultraGridColumn459.Hidden = true;
            ultraGridColumn460.Header.VisiblePosition = 19;
            ultraGridColumn460.Hidden = true;
            ultraGridColumn461.Header.VisiblePosition = 20;
            ultraGridColumn461.Hidden = true;
            ultraGridColumn462.Header.VisiblePosition = 23;
            ultraGridColumn462.Hidden = true;
            ultraGridColumn463.Header.VisiblePosition = 24;
            ultraGridColumn463.Hidden = true;
            ultraGridColumn464.Header.VisiblePosition = 25;
            ultraGridColumn464.Hidden = true;
            ultraGridColumn465.Header.VisiblePosition = 26;
            ultraGridColumn465.Hidden = true;
            ultraGridColumn466.Header.VisiblePosition = 27;
            ultraGridColumn466.Hidden = true;
            ultraGridColumn467.Header.VisiblePosition = 28;
            ultraGridColumn467.Hidden = true;
            ultraGridColumn468.Header.VisiblePosition = 29;
            ultraGridColumn468.Hidden = true;
            ultraGridColumn469.Header.VisiblePosition = 30;
            ultraGridColumn469.Hidden = true;
            ultraGridColumn470.Header.VisiblePosition = 31;
            ultraGridColumn470.Hidden = true;
            ultraGridColumn471.Header.VisiblePosition = 32;
            ultraGridColumn471.Hidden = true;
            ultraGridColumn472.Header.VisiblePosition = 33;
            ultraGridColumn472.Hidden = true;
            ultraGridColumn473.Header.VisiblePosition = 34;
            ultraGridColumn473.Hidden = true;
            ultraGridColumn474.Header.VisiblePosition = 36;
            ultraGridColumn474.Hidden = true;
            ultraGridColumn475.Header.VisiblePosition = 38;
            ultraGridColumn475.Hidden = true;
            ultraGridColumn476.Header.VisiblePosition = 35;
            ultraGridColumn476.Hidden = true;
            ultraGridColumn477.Header.VisiblePosition = 37;
            ultraGridColumn477.Hidden = true;
            ultraGridColumn478.Header.VisiblePosition = 39;
            ultraGridColumn478.Hidden = true;
            ultraGridColumn479.Header.VisiblePosition = 40;
            ultraGridColumn479.Hidden = true;
            ultraGridColumn480.Header.VisiblePosition = 41;
            ultraGridColumn480.Hidden = true;
            ultraGridColumn481.Header.VisiblePosition = 42;
            ultraGridColumn481.Hidden = true;
            ultraGridColumn482.Header.VisiblePosition = 43;
            ultraGridColumn482.Hidden = true;
            ultraGridColumn483.Header.VisiblePosition = 44;
            ultraGridColumn483.Hidden = true;
            ultraGridColumn484.Header.VisiblePosition = 45;
            ultraGridColumn484.Hidden = true;
            ultraGridColumn485.Header.VisiblePosition = 46;
            ultraGridColumn485.Hidden = true;
            ultraGridColumn486.Header.VisiblePosition = 47;
            ultraGridColumn486.Hidden = true;
            ultraGridColumn487.Header.VisiblePosition = 48;
            ultraGridColumn487.Hidden = true;
            ultraGridColumn488.Header.VisiblePosition = 49;
            ultraGridColumn488.Hidden = true;
            ultraGridColumn489.Header.VisiblePosition = 50;
            ultraGridColumn489.Hidden = true;
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            UCCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            UCCustomer.DisplayMember = "";
            UCCustomer.DisplayStyle = EmbeddableElementDisplayStyle.StandardLightShadow;
            UCCustomer.Location = new Point(76, 64);
            UCCustomer.Name = "UCCustomer";
            UCCustomer.Size = new Size(182, 21);
            UCCustomer.TabIndex = 83;
            UCCustomer.ValueMember = "";
            c1SizerLight1.SetAutoResize(this, true);
            AutoScaleBaseSize = new Size(5, 13);
            base.ClientSize = new Size(792, 498);
            base.Controls.Add(ULTotal);
            base.Controls.Add(UTEAccountDesc);
            base.Controls.Add(ultraLabel34);
            base.Controls.Add(UCEIsSelectAll);
            base.Controls.Add(UBClose);
            base.Controls.Add(UBSave);
            base.Controls.Add(UGList);
            base.Controls.Add(groupBox1);
            base.Controls.Add(groupBox4);
            base.Name = "frmCAccountNewBatch";
            Text = "帐单批量生成（报关）";
            base.Load += new EventHandler(frmCAccountNewBatch_Load);
            ((ISupportInitialize)UGList).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox16.ResumeLayout(false);
            ((ISupportInitialize)UCJobSite).EndInit();
            ((ISupportInitialize)UCCJobType).EndInit();
            ((ISupportInitialize)UCBranch).EndInit();
            groupBox2.ResumeLayout(false);
            ((ISupportInitialize)UDTEEndDate).EndInit();
            ((ISupportInitialize)UDTEBeginDate).EndInit();
            groupBox3.ResumeLayout(false);
            ((ISupportInitialize)UOSJobStatus).EndInit();
            ((ISupportInitialize)c1SizerLight1).EndInit();
            ((ISupportInitialize)UTEAccountDesc).EndInit();
            ((ISupportInitialize)UCCustomer).EndInit();
            ResumeLayout(false);
        }
	}
}
