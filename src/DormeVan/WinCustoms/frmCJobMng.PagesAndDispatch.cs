/*
 * Handles the customs job form's per-field checks, copying from another job, join-page numbers,
 * truck dispatch and balance-report output. On leaving the declaration-number or related-number
 * box, it asks the service layer whether another live job already uses the value, and only warns.
 * Dispatch actions go through the frmCJobMngDispatch dialog and then reload the truck rows into
 * dsCJobTruck, which the disable action later saves. InitUGDispatch must add the named value lists
 * before UGDispatch_InitializeLayout looks them up by key. Toolbar clicks set IsPreview and
 * IsEmail, and UDDBBalance_Click reads them to decide whether the report is previewed, emailed as
 * TIFF or printed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.IO;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using LHHComLib;
using DormeVan.Common;
using DormeVan.WinMain;

namespace DormeVan.WinCustoms
{
	/// <summary> 
	/// Summary description for frmCJobMng.
	/// </summary>
	public partial class frmCJobMng : DormeVan.WinMain.frmBaseMng
	{
		/// <summary>
		/// 客户商上的报关单号失去焦点事件
		/// </summary>
		private void UTECustomBillNo_Leave(object sender, System.EventArgs e)
		{
			// Skipped while the form is being filled (isLoading), so loading a job raises no
			// lookups or messages.
			if(!this.isLoading )
			{
				if(UTECustomBillNo.Text!=null && UTECustomBillNo.Text!="")
				{
					// The condition leaves out the current job and disabled jobs, and doubles
					// single quotes so a value like A'B becomes A''B inside the SQL literal. Only
					// the first match's job ID is shown, and the message does not stop the user
					// from leaving the box.
					DataSet dsCjobs=WSLayerC.GetCJobByCondition(" WHERE CJobID<>'"+UTEJobID.Text.Replace("'","''")+"' AND CustomBillNo='"+UTECustomBillNo.Text.Replace("'","''")+"' AND CJobStatusID<>'Disabled'");
					if(dsCjobs.Tables["CJob"].Rows.Count>0)
					{
						string cjobid=DormeVan.Common.GHelper.GetDBString(dsCjobs.Tables["CJob"].Rows[0]["CJobID"]);
						DormeVan.WinMain.Helper.MsgInformation("该报关单号已在作业号为:"+cjobid+"的作业中使用！");						
					}
				}
			}
		}
		/// <summary>
		/// 相关号失去焦点事件
		/// </summary>
		private void UTEExternalNo_Leave(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				if(UTEExternalNo.Text!=null && UTEExternalNo.Text!="")
				{
					// Same rule as the declaration-number check, applied to ExternalNo: other live
					// jobs only, quotes doubled, first match reported.
					DataSet dsCjobs=WSLayerC.GetCJobByCondition(" WHERE CJobID<>'"+UTEJobID.Text.Replace("'","''")+"' AND ExternalNo='"+UTEExternalNo.Text.Replace("'","''")+"' AND CJobStatusID<>'Disabled'");
					if(dsCjobs.Tables["CJob"].Rows.Count>0)
					{
						string cjobid=DormeVan.Common.GHelper.GetDBString(dsCjobs.Tables["CJob"].Rows[0]["CJobID"]);
						DormeVan.WinMain.Helper.MsgInformation("该相关号已在作业号为:"+cjobid+"的作业中使用！");						
					}
				}
			}
		}
		
		/// <summary>
		/// 返回报关单码头单增加的页数
		///  (原值/10)
		/// </summary>
		/// <returns></returns>
		private int GetAddonsJobAmount()
		{
			// Integer division, so 9 goods rows give 0 extra pages, 10 to 19 give 1, and 25 give
			// 2.
			int jobGoodRow=this.UGJobGoods.Rows.Count;
			//多少张报关单
			int imptCount=jobGoodRow/10;
			return imptCount;
		}

		/// <summary>
		/// 作业是否加附页
		/// </summary>
		private void UCEIsSubjoinPage_CheckedChanged(object sender, System.EventArgs e)
		{
			// Disabling the amount editor leaves its current value in place; it is only made
			// editable again.
			if(this.UCEIsSubjoinPage.Checked)
				this.UNESubjoinPageAmount.Enabled=true;
			else
				this.UNESubjoinPageAmount.Enabled=false;
		}
		/// <summary>
		/// 作业是否贴条
		/// </summary>
		private void UCEIsJoinPage_CheckedChanged(object sender, System.EventArgs e)
		{
			if(this.UCEIsJoinPage.Checked)
				this.UNEJoinPageAmount.Enabled=true;
			else
				this.UNEJoinPageAmount.Enabled=false;
		}
		/// <summary>
		/// 复制来的信息
		/// </summary>
		/// <param name="CjobID"></param>
		/// <param name="isCopyBalance"></param>
		private void CopyCJobFrom(string cjobID,bool isCopyBalance)
		{
			// Both tables are copied into new DataSets inside the using block, so they stay usable
			// after tmpDs is disposed.
			DataSet dsCjob=null;
			DataSet dsCBalance=null;
			using(DataSet tmpDs=WSLayerC.GetCJobInfoByCJobID(cjobID))
			{
				dsCjob=new DataSet();
				dsCjob.Tables.Add(tmpDs.Tables["CJob"].Copy());
				dsCBalance=new DataSet();
				dsCBalance.Tables.Add(tmpDs.Tables["CJobBalanceInfo"].Copy());
			}
				

			// If the source job has no CJob row, nothing on the form changes and no balance rows
			// are copied.
			if(dsCjob!=null &&dsCjob.Tables["CJob"].Rows.Count>0)
			{
				// Only the first CJob row is copied; job ID, goods grid and other tabs are not
				// touched here.
				DataRow dr=dsCjob.Tables["CJob"].Rows[0];
				this.UTECustomerCompany.Text=DormeVan.WinMain.Helper.GetDBString(dr["CustomerCompany"]);//客户公司
				this.UCCustomerPIC.Text =DormeVan.WinMain.Helper.GetDBString(dr["CustomerPIC"]);//客户公司联系人
				this.UTECustomerEmail.Text=DormeVan.WinMain.Helper.GetDBString(dr["CustomerEmail"]);
				this.UTECustomerFax.Text=DormeVan.WinMain.Helper.GetDBString(dr["CustomerFax"]);
				this.UTECustomerMobile.Text=DormeVan.WinMain.Helper.GetDBString(dr["CustomerMobile"]);
				this.UTECustomerMsn.Text=DormeVan.WinMain.Helper.GetDBString(dr["CustomerMSN"]);
				this.UTECustomerTel.Text=DormeVan.WinMain.Helper.GetDBString(dr["CustomerTel"]);

				//是否退税
				this.UCEIsDrawback.Checked=DormeVan.WinMain.Helper.GetDBBool(dr["IsDrawback"]);

				//是否报检
				this.UCEIsInspect.Checked=DormeVan.WinMain.Helper.GetDBBool(dr["IsInspect"]);

				//是否许可证
				this.UCEIsLicence.Checked=DormeVan.WinMain.Helper.GetDBBool(dr["IsLicence"]);

				//是否配额
				this.UCEIsQuota.Checked=DormeVan.WinMain.Helper.GetDBBool(dr["IsQuota"]);

				//业务类型
				this.UCJobType.Value=dr["CJobTypeID"];
				
				//口岸
				this.UCJobSite.Value=dr["CJobSiteID"];
				
				//备注
				this.UTEMemo.Text=DormeVan.WinMain.Helper.GetDBString(dr["Memo"]);

                //清关代理
                this.UCCarrier.Value = dr["CarrierID"];
				
				this.UCCarrierPIC.Text=WinMain.Helper.GetDBString(dr["CarrierPIC"]);//联系人
				this.UTECarrierEmail.Text=WinMain.Helper.GetDBString(dr["CarrierEmail"]);
				this.UTECarrierFax.Text=WinMain.Helper.GetDBString(dr["CarrierFax"]);
				this.UTECarrierMobile.Text=WinMain.Helper.GetDBString(dr["CarrierMobile"]);
				this.UTECarrierMsn.Text=WinMain.Helper.GetDBString(dr["CarrierMSN"]);
				this.UTECarrierTel.Text=WinMain.Helper.GetDBString(dr["CarrierTel"]);

				this.UTEShippingLine.Text=DormeVan.WinMain.Helper.GetDBString(dr["ShippingLine"]);//船公司
				this.UTESO.Text=DormeVan.WinMain.Helper.GetDBString(dr["SO"]);						//sono
				this.UTEVesselName.Text=DormeVan.WinMain.Helper.GetDBString(dr["VesselName"]);		//船名

				this.UTEGoodsName.Text=DormeVan.WinMain.Helper.GetDBString(dr["GoodsName"]);		//货物名称
				this.UTEPieces.Text=DormeVan.WinMain.Helper.GetDBString(dr["Pieces"]);				//总件数
				// Each checkbox is set before its amount, so the amount editor follows the copied
				// flag's enabled state from the CheckedChanged handlers above.
				this.UCEIsSubjoinPage.Checked=DormeVan.WinMain.Helper.GetDBBool(dr["IsSubjoinPage"] );							//是否有加附页
				this.UNESubjoinPageAmount.Value=DormeVan.WinMain.Helper.GetDBDecimal(dr["SubjoinPageAmount"] );					//加附页数量
				this.UCEIsJoinPage.Checked=DormeVan.WinMain.Helper.GetDBBool(dr["IsJoinPage"] );								//是否贴条
				this.UNEJoinPageAmount.Value=DormeVan.WinMain.Helper.GetDBDecimal(dr["JoinPageAmount"] );						//贴条数量

				// Balance rows are copied only when the caller asks for it; otherwise only header
				// fields change.
				if(isCopyBalance)
				{
					foreach(DataRow drBalance in dsCBalance.Tables["CJobBalanceInfo"].Rows)
					{//删除 结算账号
						// Rows whose status is Disabled in the source job are skipped, so only
						// active balance entries carry over.
						if(DormeVan.Common.GHelper.GetDBString(drBalance["BalanceStatusID"]) != "Disabled")
						{
							// Clearing the row ID, account and fund, resetting status to Normal
							// and IsSettled to false turns the copy into a fresh, unsettled entry
							// owned by the current job, branch and operator.
							drBalance["CJobBalanceID"] = DBNull.Value;
							drBalance["CJobID"]=this.UTEJobID.Text;
							drBalance["AccountID"] = DBNull.Value;
							drBalance["BalanceStatusID"]="Normal";
							drBalance["BranchID"]=DormeVan.WinMain.frmMain.branchID;
							drBalance["CreateID"]=DormeVan.WinMain.frmMain.operatorID;
							drBalance["CreateTime"] =DormeVan.WinMain.Helper.GetSysTime();
							drBalance["FundID"] = DBNull.Value;
							drBalance["IsSettled"]=false;
							drBalance["UpdateID"]=DormeVan.WinMain.frmMain.operatorID;
							drBalance["UpdateTime"]=DormeVan.WinMain.Helper.GetSysTime();
							// LoadDataRow with acceptChanges false keeps the loaded row marked as
							// changed, so a later save of dsCJobBalanceInfo treats it as pending.
							this.dsCJobBalanceInfo.Tables["CJobBalanceInfo"].LoadDataRow(drBalance.ItemArray, false);
						}
					}

				}
			}

		}
		#region 作业贴条功能增加的函数

        /// <summary>
        /// Rebuilds JoinPageNumInfo from every join-page row after each row edit.
        /// </summary>
        private void UGCJobJoinPage_AfterRowUpdate(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                //作业贴条的值
                JoinPageNumInfo = "";
                //更新
                this.UGCJobJoinPage.UpdateData();

                // UpdateData commits the grid edit to the table first; numbers are then joined
                // with "/", so rows 12, 15 and 18 give "12/15/18", and an empty table leaves "".
                foreach (DataRow dr in this.dsCJobJoinPage.Tables["CJobJoinPage"].Rows)
                {
                    if (JoinPageNumInfo != "")
                        JoinPageNumInfo += "/";

                    JoinPageNumInfo += DormeVan.Common.GHelper.GetDBString(dr["CJobJoinPageNum"]);
                }
            }
            catch (Exception e1)
            {
                // Reports the error with the current operator ID, then rethrows it to the caller.
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + e1.ToString());
                throw e1;
            }
        }
		#endregion

		#region 派车操作函数

        /// <summary>
        /// 派车
        /// </summary>
        /// <param name="editMode"></param>
        private void Dispatch(string editMode)
        {
            try
            {

                // A selected customer is required because its value is passed to the dialog as
                // both shipper and factory coagent.
                if (UCCustomer.SelectedRow == null)
                {
                    Helper.MsgInformation("基本信息中客户的名称不能为空!");
                    return;
                }

                // Unsaved job changes are saved first through the same handler as the Save button,
                // before the dialog opens for this job ID.
                if (IsJobModify())
                {//如果作业信息被修改了，先保存作业信息！
                    UBSave_Click(null, null);
                }

                //派车弹出图形界面
                DormeVan.WinCustoms.frmCJobMngDispatch pfrm = new frmCJobMngDispatch();
                pfrm.mode = editMode;
                // The dialog may save only when the form's Save button is enabled.
                pfrm.IsCanSave = UBSave.Enabled;
                pfrm.cjobID = UTEJobID.Text;
                pfrm.shipperID = GHelper.GetDBString(UCCustomer.Value);
                pfrm.factoryCoagentID = GHelper.GetDBString(UCCustomer.Value);

                // "N" gets a new truck ID from the service and "M" edits the grid's active row,
                // which UBDispatchModify_Click checks is not null; any other mode leaves id unset.
                if (editMode == "N")
                    pfrm.id = WSLayerC.NewCJobTruckID();
                else if (editMode == "M")
                    pfrm.id = UGDispatch.ActiveRow.Cells["CJobTruckID"].Text;

                //弹出派车编辑界面
                pfrm.ShowDialog();


                /*** 列出派车信息 ***/

                //取派车信息
                DataSet tmpDS = WSLayerC.GetCJobTruckByCondition("WHERE CJobID='" + (pfrm.cjobID ?? "").Replace("'", "''") + "'");

                //列出派车信息
                dsCJobTruck = tmpDS;    //作废派车保存的是 dsCJobTruck
                // Runs after the dialog closes whatever its result, reloading all truck rows for
                // the job. dsCJobTruck is replaced so the disable action saves this fresh set.
                UGDispatch.DataSource = tmpDS.Tables["CJobTruck"].DefaultView;
                UGDispatch.DataBind();

            }
            catch (Exception e1)
            {
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + e1.ToString());
                throw e1;
            }
        }

        /// <summary>
        /// 新增派车
        /// </summary>
        private void UBDispatchNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                Dispatch("N");
            }
            catch (Exception e1)
            {
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + e1.ToString());
                throw e1;
            }
        }

        /// <summary>
        /// 修改派车
        /// </summary>
        private void UBDispatchModify_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (UGDispatch.ActiveRow != null)
                {
                    // Rows with status "Disable" cannot be edited; the user only gets a message.
                    if (UGDispatch.ActiveRow.Cells["JobTruckStatusID"].Value.ToString() != "Disable")
                        Dispatch("M");
                    else
                        Helper.MsgInformation("frmJobMng.Msg.DispatchDisabled");
                }
                else
                    Helper.MsgInformation("frmJobMng.Msg.NeedSelectDispatchM");
            }
            catch (Exception e1)
            {
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + e1.ToString());
                throw e1;
            }
        }

        /// <summary>
        /// 删除派车
        /// </summary>
        private void UBDispatchDisable_Click(object sender, EventArgs e)
        {
            try
            {
                if (UGDispatch.ActiveRow != null)
                {
                    // The status change and save happen only when the user answers Yes.
                    if (Helper.MsgConfirm("frmJobMng.Msg.ConfirmDisabled") == DialogResult.Yes)
                    {
                        //把派车状态改为失效
                        UGDispatch.ActiveRow.Cells["JobTruckStatusID"].Value = "Disable";
                        // Pushes the cell edit into the bound table, which Dispatch set to
                        // dsCJobTruck, so the save that follows includes the new status.
                        UGDispatch.UpdateData();

                        //保存派车信息
                        if (WSLayerC.SaveCJobTruck(ref dsCJobTruck))
                        {//成功
                            // The list is reloaded only on success; on failure the grid keeps the
                            // unsaved status change.
                            LoadUGDispatch();
                            Helper.MsgInformation("保存成功!");
                        }
                        else
                        {
                            Helper.MsgError("保存失败!");
                        }
                    }
                }
                else
                    Helper.MsgInformation("frmJobMng.Msg.NeedSelectDispatchD");
            }
            catch (Exception e1)
            {
                WebServicesLayer.ReportException("Operator:" + DormeVan.WinMain.frmMain.operatorID + e1.ToString());
                throw e1;
            }
        }

		#endregion

		#region 派车列表事件函数

		/// <summary>
		/// 初始化派车列表
		/// </summary>
		private void InitUGDispatch()
		{
			//下拉列表
			ValueListsCollection col=this.UGDispatch.DisplayLayout.ValueLists;

			// Each list maps an ID to its display text, and the keys used here are the ones
			// UGDispatch_InitializeLayout looks up.
			ValueList valueList=col.Add("Coagent");
			foreach(DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Coagent"].Rows)
				valueList.ValueListItems.Add(dr["CoagentID"].ToString(),dr["CoagentShort"].ToString());

			valueList=col.Add("Stack");
			foreach(DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Stack"].Rows)
				valueList.ValueListItems.Add(dr["StackID"].ToString(),dr["StackName"].ToString());

			valueList=col.Add("JobTruckStatus");
			foreach(DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["JobTruckStatus"].Rows)
				valueList.ValueListItems.Add(dr["ID"].ToString(),dr["DefCN"].ToString());
			
			valueList=col.Add("Operator");
			foreach(DataRow dr in DormeVan.WinMain.frmMain.memoryDB.Tables["Operator"].Rows)
				valueList.ValueListItems.Add(dr["OperatorID"].ToString(),dr["OperatorName"].ToString());
		}

		/// <summary>
		/// 派车列表初始化布局
		/// </summary>
		private void UGDispatch_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
			//把下拉列表赋值给列
			e.Layout.Bands[0].Columns["TruckerID"].ValueList=e.Layout.ValueLists["Coagent"];
			// Pickup and delivery columns share the same Stack list.
			e.Layout.Bands[0].Columns["PickupStackID"].ValueList=e.Layout.ValueLists["Stack"];
			e.Layout.Bands[0].Columns["DeliveryStackID"].ValueList=e.Layout.ValueLists["Stack"];
			e.Layout.Bands[0].Columns["JobTruckStatusID"].ValueList=e.Layout.ValueLists["JobTruckStatus"];
			// The Creator column stores an operator ID but shows the operator's name.
			e.Layout.Bands[0].Columns["Creator"].ValueList=e.Layout.ValueLists["Operator"];
		}
		#endregion
		
		private void ultraTabPageControl3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			try
			{
                // Preview and Email are exclusive options in the OSPreview set: selecting Preview
                // clears IsEmail, and when neither is selected both flags end false, which leads
                // to printing.
                switch (e.Tool.Key)
				{
					case "Preview":
						// IsPreview becomes true only when Preview is the option actually selected
						// after the click.
						if(this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool!=null && this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool.Key=="Preview") 
						{
							this.IsPreview=true;	
							this.IsEmail=false;
						}
						else 
							this.IsPreview=false;

						break;
					case "Email":
						if(this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool!=null && this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool.Key=="Email") 
						{
							this.IsPreview=false;	
							this.IsEmail=true;
						}
						else 
							this.IsEmail=false;
						break;
				}

			}
			catch(Exception e1)
			{
				WebServicesLayer.ReportException("Operator:"+DormeVan.WinMain.frmMain.operatorID + e1.ToString());
				throw e1;		
			}
		}

		/// <summary>
		/// 打印结算表
		/// </summary>
		private void UDDBBalance_Click(object sender, System.EventArgs e)
		{
			try
			{
				string emailTo=string.Empty;
				string emailBody="结算表";
				string emailTitle="结算表";
				string fileName=this.UTEJobID.Text+"-Balance";

				Infragistics.Win.UltraWinToolbars.ComboBoxTool cb = (Infragistics.Win.UltraWinToolbars.ComboBoxTool)this.ultraToolbarsManager1.Tools["CBTemplate"];


				// A template must be chosen in the CBTemplate combo; otherwise the user is only
				// prompted.
				if(cb.Value!=null)
				{
					//获取report文件
					int itemCount=BuildFileBalanceData();
					// The template is read from startupPath\Templates\<selected name>.rpx.
					string templates=Path.Combine(Path.Combine(DormeVan.WinMain.frmMain.startupPath,"Templates"),cb.Value.ToString()+".rpx");
					if(!File.Exists(templates))
					{
						DormeVan.WinMain.Helper.MsgInformation("指定的模版文件没有找到！");
						return;
					}
					DataDynamics.ActiveReports.ActiveReport tmpReport=new DataDynamics.ActiveReports.ActiveReport();
					tmpReport.LoadLayout(templates);

					// Preview reads the option set directly rather than IsPreview.
					if(this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool!=null && this.ultraToolbarsManager1.OptionSets["OSPreview"].SelectedTool.Key=="Preview")
					{
						bool _HasBack=false;
						// A back page is used only above 13 items: 13 items means no back page, 14
						// means a back page.
						if(itemCount<=13)
							_HasBack=false;
						else
							_HasBack=true;
						DormeVan.WinMain.frmRPTFile frmPreview=new DormeVan.WinMain.frmRPTFile();
						frmPreview.SetReport(tmpReport,dsFileCJobBalance,_HasBack);
						frmPreview.SetEmail(emailTo,emailTitle,emailBody,fileName);
						frmPreview.ShowDialog(this);
					}
					else
					{
						if(this.IsEmail)
						{
							// The temp folder is deleted with its contents and recreated each
							// time, so it holds only the latest export.
							string tempPath=Path.Combine(DormeVan.WinMain.frmMain.startupPath,"temp");
							if(Directory.Exists(tempPath))
								Directory.Delete(tempPath,true);
							Directory.CreateDirectory(tempPath);

							string fileNameT=fileName+ ".tiff";
							string filePath=Path.Combine(tempPath,fileNameT);

							tmpReport.DataSource=dsFileCJobBalance;
							tmpReport.DataMember="File";

							tmpReport.Run();
							// When there are at most 13 items, the second page is removed before
							// export, matching the no-back-page rule used for preview.
							if(tmpReport.Document.Pages.Count>1 && itemCount<=13)
								tmpReport.Document.Pages.Remove(tmpReport.Document.Pages[1]);

							// The report is exported as a TIFF named <job ID>-Balance.tiff and
							// attached to the email.
							tiffExport1.Export(tmpReport.Document,filePath);
							// emailTo is still empty here, so the recipient is left blank when the
							// email is sent.
							Helper.SendEmail(emailTo,emailTitle,emailBody,filePath);
						}
						else
						{
							tmpReport.DataSource=dsFileCJobBalance;
							tmpReport.DataMember="File";

							tmpReport.Run();
							// The same second-page rule applies before printing.
							if(tmpReport.Document.Pages.Count>1 && itemCount<=13)
								tmpReport.Document.Pages.Remove(tmpReport.Document.Pages[1]);
							tmpReport.Document.Print();
						}
					}
					tmpReport.Dispose();	//每次预览、打印、发邮件都新建报表，用完释放
				}
				else
				{
					// Shown when no template is selected in the combo.
					DormeVan.WinMain.Helper.MsgInformation("请选择模版!");
				}
				
			}
			catch(Exception e1)
			{
				WebServicesLayer.ReportException("Operator:"+DormeVan.WinMain.frmMain.operatorID + e1.ToString());
				throw e1;		
			}
		}

	}
}
