/*
 * Copies the job form's controls into the single CJob row and checks status changes before saving.
 * It saves the job together with its goods, balance, log and join-page datasets through
 * WSLayerC.SaveCJob. Customer and carrier pickers fill their contact fields from contact lists
 * fetched per company. Each status checkbox writes or undoes an in-memory log row. State is shared
 * through flags: isLoading suppresses the handlers, isJobStatusModified gates CheckInput, and
 * IsIsDischargedChanged tells SetDataSetValue whether to stamp FinishDate. A save runs CheckInput,
 * grid UpdateData, SetDataSetValue, SaveCJob, then AcceptChanges and a reload of the goods and fee
 * grids.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using DormeVan.WinMain;


namespace DormeVan.WinCustoms
{
	/// <summary>
	/// frmCJobMng 的摘要说明。
	/// </summary>
	public partial class frmCJobMng : DormeVan.WinMain.frmBaseMng
	{
		#region Set Data


		/// <summary>
		/// [框体==>数据集]
		/// </summary>
		private void SetDataSetValue()
		{
			//[CJob]
			DataRow drCJob = dsCJob.Tables["CJob"].Rows[0];

			// Only row 0 of CJob is written, so the table must already hold one row; Rows[0]
			// throws on an empty table.
			drCJob["CavNumber"] = Helper.GetControlValue(UTECavNumber);
			drCJob["ClosingDate"] = Helper.GetControlValue(UDTEClosingDate);
			drCJob["CustomerCompany"] = Helper.GetControlValue(UTECustomerCompany);
			// The contact combo's Text is stored rather than its value, so the contact name is
			// saved instead of CoagentContactID, and a name typed without picking a row is kept as
			// typed.
			drCJob["CustomerPIC"] = UCCustomerPIC.Text;
			drCJob["CustomerEmail"] = Helper.GetControlValue(UTECustomerEmail);
			drCJob["CustomerFax"] = Helper.GetControlValue(UTECustomerFax);
			drCJob["CustomerMobile"] = Helper.GetControlValue(UTECustomerMobile);
			drCJob["CustomerMSN"] = Helper.GetControlValue(UTECustomerMsn);
			drCJob["CustomerTel"] = Helper.GetControlValue(UTECustomerTel);
			drCJob["CustomerID"] = Helper.GetControlValue(UCCustomer);
			drCJob["IsCheck"] = Helper.GetControlValue(UCEIsCheck);
			drCJob["IsData"] = Helper.GetControlValue(UCEIsData);
			drCJob["IsDischarged"] = Helper.GetControlValue(UCEIsDischarged);
			drCJob["IsDrawback"] = Helper.GetControlValue(UCEIsDrawback);
			drCJob["IsInspect"] = Helper.GetControlValue(UCEIsInspect);
			drCJob["IsLicence"] = Helper.GetControlValue(UCEIsLicence);
			drCJob["IsNumber"] = Helper.GetControlValue(UCEIsNumber);
			drCJob["IsQuota"] = Helper.GetControlValue(UCEIsQuota);
			drCJob["IsReturnCustomer"] = Helper.GetControlValue(UCEIsReturnCustomer);
			drCJob["IsReturnDoc"] = Helper.GetControlValue(UCEIsReturnDoc);
			drCJob["IsSubmit"] = Helper.GetControlValue(UCEIsSubmit);
			drCJob["IsAuditing"] = Helper.GetControlValue(UCEIsAuditing);
			drCJob["CustomDate"] = Helper.GetControlValue(UDTECustomDate);
			drCJob["SettleFlagDate"] = Helper.GetControlValue(UDTESettleFlagDate);
			drCJob["GoodsName"] = Helper.GetControlValue(UTEGoodsName);
			drCJob["Pieces"] = Helper.GetControlValue(UTEPieces);
			// For a new job this is what the form shows before saving; after a successful save the
			// form reads CJobID back from this same row.
			drCJob["CJobID"] = Helper.GetControlValue(UTEJobID);
			drCJob["CJobStatusID"] = Helper.GetControlValue(UCJobStatus);
			drCJob["CJobTypeID"] = Helper.GetControlValue(UCJobType);
			drCJob["CJobSiteID"] = Helper.GetControlValue(UCJobSite);

			drCJob["Memo"] = Helper.GetControlValue(UTEMemo);
			drCJob["Principal"] = Helper.GetControlValue(UCPrincipal);
			// As for the customer contact, the carrier contact name is taken from Text, not from
			// the bound CoagentContactID.
			drCJob["CarrierPIC"] = UCCarrierPIC.Text;
			drCJob["CarrierEmail"] = Helper.GetControlValue(UTECarrierEmail);
			drCJob["CarrierFax"] = Helper.GetControlValue(UTECarrierFax);
			drCJob["CarrierMobile"] = Helper.GetControlValue(UTECarrierMobile);
			drCJob["CarrierMSN"] = Helper.GetControlValue(UTECarrierMsn);
			drCJob["CarrierTel"] = Helper.GetControlValue(UTECarrierTel);
			drCJob["CarrierID"] = Helper.GetControlValue(UCCarrier);

			drCJob["ShippingLine"] = Helper.GetControlValue(UTEShippingLine);
			drCJob["SO"] = Helper.GetControlValue(UTESO);
			drCJob["VesselName"] = Helper.GetControlValue(UTEVesselName);
			drCJob["IsTruck"] = Helper.GetControlValue(UCEIsTruck);
			drCJob["ContainerVolume"] = Helper.GetControlValue(UTEContainerVolume);
			drCJob["GrossProfit"] = Helper.GetControlValue(UNEGrossProfit);

			//Created & Branch
			drCJob["CreateID"] = Helper.GetControlValue(UCCreator);
			drCJob["CreateTime"] = Helper.GetControlValue(UDTEEntryDate);
			drCJob["BranchID"] = Helper.GetControlValue(UCBranch);
			drCJob["ExternalNo"] = Helper.GetControlValue(UTEExternalNo);
			drCJob["CustomBillNo"] = Helper.GetControlValue(UTECustomBillNo);

			// ContainerInfo, AddonsJobAcount and JoinPageNumInfo come from members of the form
			// rather than from controls, so they must be up to date before this method runs.
			drCJob["ContainerInfo"] = ContainerInfo;
            drCJob["IsSubjoinPage"] = Helper.GetControlValue(UCEIsSubjoinPage);
            drCJob["SubjoinPageAmount"] = Helper.GetControlValue(UNESubjoinPageAmount);
            drCJob["IsJoinPage"] = Helper.GetControlValue(UCEIsJoinPage);
            drCJob["JoinPageAmount"] = Helper.GetControlValue(UNEJoinPageAmount);

            //单号 卡车商标
            drCJob["Sequence"] = Helper.GetControlValue(UTESequence);
            drCJob["TruckTrademark"] = Helper.GetControlValue(UTETruckTrademark);

            drCJob["AddonsJobAcount"] = AddonsJobAcount;

            drCJob["JoinPageNumInfo"] = JoinPageNumInfo;

			// FinishDate is restamped only when the discharged box was toggled since the last save
			// and is now checked. Unchecked always clears it, and checked but untouched keeps the
			// stored date. Example: a job loaded as discharged keeps its date, while unchecking
			// and rechecking it stamps the current system time.
			if ((IsIsDischargedChanged)&&(UCEIsDischarged.Checked))
                drCJob["FinishDate"] = Helper.GetSysTime();			//完成日期
            else if (!UCEIsDischarged.Checked)//不是已放行，要把完成日期清空。
                drCJob["FinishDate"] = System.DBNull.Value;			//完成日期
            
		}
		#endregion


		#region 控件相关代码

        /// <summary>
        /// The grids are committed and the row filled only after CheckInput passes, so a rejected
        /// status change leaves the datasets untouched.
        /// </summary>
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            if (CheckInput())
            {
                // UpdateData pushes a cell still in edit mode into the bound data; without it the
                // last edited grid value would not be in the datasets passed to SaveCJob.
                UGJobGoods.UpdateData();
                UGJobLog.UpdateData();
                UGFeeIncome.UpdateData();
                UGFeePayout.UpdateData();
                SetDataSetValue();
                // The datasets are passed by ref, so the call can replace any of them. That is why
                // the job ID below is read from dsCJob after the call, not before.
                if (WSLayerC.SaveCJob(ref dsCJob, ref dsCJobGoods, ref dsCJobBalanceInfo, ref dsCJobLog,ref dsCJobJoinPage))
                {
                    // Clearing the flag stops a later save from stamping FinishDate again. When
                    // the box is unchecked the flag can stay set, because that branch only clears
                    // FinishDate.
                    if ((IsIsDischargedChanged) && UCEIsDischarged.Checked)
                    {
                    IsIsDischargedChanged = false;
                    }

                    Helper.MsgInformation("保存成功");

                    // AcceptChanges marks all rows as unchanged in these four datasets, which
                    // makes IsJobModify report false, so closing no longer prompts and deleted log
                    // rows are dropped.
                    dsCJob.AcceptChanges();
                    dsCJobGoods.AcceptChanges();
                    dsCJobBalanceInfo.AcceptChanges();
                    dsCJobLog.AcceptChanges();

                    LoadUGJobGoods();
                    LoadUGFee();

                    // A new job ("N") switches to edit mode ("M") once saved. The branch is
                    // locked, and the ID and title come from the saved row.
                    if (mode == "N")
                    {
                        mode = "M";
                        //不能改变公司
                        UCBranch.ReadOnly = true;
                        UTEJobID.Text = dsCJob.Tables["CJob"].Rows[0]["CJobID"].ToString();
                        id = this.UTEJobID.Text;
                        this.Text = "订单:(" + id + ")";
                    }

                    // Cleared so the next save does not re-run the status checks unless the status
                    // is changed again.
                    isJobStatusModified = false;
                    this.RaiseDataChanged(UTEJobID.Text);

                }
                else
                {
                    // On failure nothing is accepted, so IsJobModify stays true and the close
                    // handler keeps the form open.
                    Helper.MsgError("保存失败，请与我们联系");
                }
            }
        }

		/// <summary>
		///检查是否允许保存
		/// </summary>
		/// <returns></returns>
		private bool CheckInput()
		{
			// Checks run only when the status combo changed since the last save; other edits
			// always pass.
			if(isJobStatusModified)
			{
				if(UCJobStatus.Value.ToString() == "Disabled")
				{
					// Select() with no filter returns the current rows and leaves out deleted
					// ones. With two fee rows, one of them deleted in this session, the count is
					// 1, so cancelling the job is still refused.
					if(dsCJobBalanceInfo.Tables["CJobBalanceInfo"].Select().Length>0)	//费用表只显示当前柜的费用，须看整个作业的费用
					{
						Helper.MsgInformation("该作业中有费用，不能作废！清除作业中的费用才能作废！");
						return false;
					}
					else
					{
						// Answering No cancels the save and keeps the status change pending.
						if (DialogResult.No == Helper.MsgConfirm("确认要作废该作业吗？"))
						{
							return false;
						}
					}
				}
				else if(UCJobStatus.Value.ToString() == "Finish")
				{
					// Finishing needs a customer picked from the list, so text that matches no row
					// counts as empty. Focus is moved to the missing control.
					if(UCCustomer.SelectedRow == null)
					{
						Helper.MsgInformation("要完成作业客户不能为空！");
						UCCustomer.Select();
						return false;
					}
					// Both null and DBNull count as an empty settle date.
					if(UDTESettleFlagDate.Value==null||UDTESettleFlagDate.Value==DBNull.Value)
					{
						Helper.MsgInformation("要完成作业核算时间不能为空！");
						UDTESettleFlagDate.Select();
						return false;
					}
				}
			}
			return true;
		}
		protected override void UBClose_Click(object sender, System.EventArgs e)
		{
			//判断是否更改过了数据
			if(this.IsJobModify())
			{
				//询问是否保存
				if(DialogResult.Yes == Helper.MsgConfirm("Message.IsSave"))
				{
					// UBSave_Click returns nothing, so success is judged by asking IsJobModify
					// again. A successful save accepted all changes and returns false. A failed
					// check or failed save leaves changes pending and returns true.
					this.UBSave_Click(sender,e);
					if(this.IsJobModify())	//没有保存上（输入不对或保存失败）：不关闭，免得丢了修改
						return;
				}
			}
			//关闭
			this.Close();
		}
		/// <summary>
		/// 判断作业是否更新
		/// </summary>
		/// <returns></returns>
		private bool IsJobModify()
		{
			// A null dataset contributes false, because rtnValue stays false. Example: an
			// unchanged dsCJob plus one added log row gives true.
			bool rtnValue = false;
			bool isModify=false;

			if(this.dsCJob==null)
				isModify = false;
			else
				isModify |= this.dsCJob.HasChanges();

			if(this.dsCJobGoods==null)
				isModify |= rtnValue;
			else
				isModify |= this.dsCJobGoods.HasChanges();

			if(this.dsCJobBalanceInfo==null)
				isModify |= rtnValue;
			else
				isModify |= this.dsCJobBalanceInfo.HasChanges();

			if(this.dsCJobLog==null)
				isModify |= rtnValue;
			else
				isModify |= this.dsCJobLog.HasChanges();
            
			return isModify;
            
		}
		#region 客户自动显示数据

		/// <summary>
		/// Skipped while isLoading, so loading a saved job does not wipe its stored contact fields.
		/// </summary>
		private void UCCustomer_ValueChanged(object sender, System.EventArgs e)
		{	
			if(!this.isLoading)
			{
				UTECustomerEmail.Text = "";
				UTECustomerFax.Text = "";
				UTECustomerMobile.Text = "";
				UTECustomerTel.Text = "";
				UCCustomerPIC.Text = "";
				UTECustomerMsn.Text = "";

				#region Contact Email...

				// If the text matches no customer row, the contact fields stay cleared and the
				// contact list is not rebound.
				if(this.UCCustomer.SelectedRow != null)
				{
					string company = this.UCCustomer.Value.ToString();
					DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(company);
					UCCustomerPIC.DataSource = ds.Tables["CoagentContact"].DefaultView;
					UCCustomerPIC.DisplayMember = "ContactName";
					UCCustomerPIC.ValueMember = "CoagentContactID";
					UCCustomerPIC.DataBind();

					// Each default contact overwrites the previous one, so when several rows are
					// flagged IsDefault the last one wins.
					foreach(DataRow dr in ds.Tables["CoagentContact"].Rows)
					{
						if(dr["IsDefault"] != DBNull.Value)
							if(Convert.ToBoolean(dr["IsDefault"]))
								UCCustomerPIC.Text = Helper.GetDBString(dr["ContactName"]);
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Fills the customer contact fields from the chosen contact's row, or clears them when the
		/// text matches no row.
		/// </summary>
		private void UCCustomerPIC_ValueChanged(object sender, System.EventArgs e)
		{		
			if(!this.isLoading)
			{
				if(UCCustomerPIC.SelectedRow!=null)
				{
					if(UCCustomerPIC.SelectedRow!=null)
					{
                        Infragistics.Win.UltraWinGrid.UltraGridRow row = this.UCCustomerPIC.SelectedRow;
						UTECustomerEmail.Text = row.Cells["ContactEmail"].Text;
						UTECustomerFax.Text = row.Cells["ContactFax"].Text;
						UTECustomerMobile.Text = row.Cells["ContactMobile"].Text;
						UTECustomerTel.Text = row.Cells["ContactPhone"].Text; 
						UTECustomerMsn.Text = row.Cells["ContactMsn"].Text;
					}
				}
				else
				{
					UTECustomerEmail.Text = "";
					UTECustomerFax.Text = "";
					UTECustomerMobile.Text = "";
					UTECustomerTel.Text = "";
					UTECustomerMsn.Text = "";
				}
			}
		}

		#endregion

		#region 承运人自动显示数据

		/// <summary>
		/// Works the same way as the customer handler, but for the carrier and its contact fields.
		/// </summary>
		private void UCCarrier_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				UTECarrierEmail.Text = "";
				UTECarrierFax.Text = "";
				UTECarrierMobile.Text = "";
				UTECarrierTel.Text = "";
				UCCarrierPIC.Text = "";
				UTECarrierMsn.Text = "";

				#region Contact Email...

				if(this.UCCarrier.SelectedRow != null)
				{
					string company = this.UCCarrier.Value.ToString();
					DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(company);
					UCCarrierPIC.DataSource = ds.Tables["CoagentContact"].DefaultView;
					UCCarrierPIC.DisplayMember = "ContactName";
					UCCarrierPIC.ValueMember = "CoagentContactID";
					UCCarrierPIC.DataBind();

					foreach(DataRow dr in ds.Tables["CoagentContact"].Rows)
					{
						if(dr["IsDefault"] != DBNull.Value)
							if(Convert.ToBoolean( dr["IsDefault"] ))
								UCCarrierPIC.Text = Helper.GetDBString( dr["ContactName"] );
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Fills the carrier contact fields from the chosen contact's row, or clears them when
		/// nothing is selected.
		/// </summary>
		private void UCCarrierPIC_ValueChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				if(UCCarrierPIC.SelectedRow!=null)
				{
					if(UCCarrierPIC.SelectedRow!=null)
					{
                        Infragistics.Win.UltraWinGrid.UltraGridRow row = this.UCCarrierPIC.SelectedRow;
						UTECarrierEmail.Text = row.Cells["ContactEmail"].Text;
						UTECarrierFax.Text = row.Cells["ContactFax"].Text;
						UTECarrierMobile.Text = row.Cells["ContactMobile"].Text;
						UTECarrierTel.Text = row.Cells["ContactPhone"].Text; 
						UTECarrierMsn.Text = row.Cells["ContactMsn"].Text;
					}
				}
				else
				{
					UTECarrierEmail.Text = "";
					UTECarrierFax.Text = "";
					UTECarrierMobile.Text = "";
					UTECarrierTel.Text = "";
					UTECarrierMsn.Text = "";
				}
			}
		}

		#endregion

		#region 下拉框去服务端查询
		
		/// <summary>
		/// Binds the contact list on demand when none is bound yet, for instance when the customer
		/// was set while isLoading was true and the ValueChanged handler skipped binding.
		/// </summary>
		private void UCCustomerPIC_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if((UCCustomerPIC.DataSource==null)&&(UCCustomer.SelectedRow != null))
			{
				string company = this.UCCustomer.Value.ToString();
				DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(company);
				UCCustomerPIC.DataSource = ds.Tables["CoagentContact"].DefaultView;
				UCCustomerPIC.ValueMember = "CoagentContactID";
				UCCustomerPIC.DisplayMember = "ContactName";
				UCCustomerPIC.DataBind();
			}
		}

		/// <summary>
		/// Does the same on-demand binding for the carrier contact list.
		/// </summary>
		private void UCCarrierPIC_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if((UCCarrierPIC.DataSource==null)&&(UCCarrier.SelectedRow != null))
			{
				string company = this.UCCarrier.Value.ToString();
				DataSet ds = WebServicesLayer.GetCoagentContactByCoagentID(company);
				UCCarrierPIC.DataSource = ds.Tables["CoagentContact"].DefaultView;
				UCCarrierPIC.ValueMember = "CoagentContactID";
				UCCarrierPIC.DisplayMember = "ContactName";
				UCCarrierPIC.DataBind();
			}
		}
		#endregion

		#region 作业状态发生变化

		/// <summary>
		/// There is no isLoading check here, so any value change, including one made while loading,
		/// marks the status as modified for CheckInput.
		/// </summary>
		private void UCJobStatus_ValueChanged(object sender, System.EventArgs e)
		{
			isJobStatusModified = true;
		}
		#endregion

		#region 作业日志处理

		#region 资料复选框
		/// <summary>
		/// Toggle rule for the JLT001 log type. If a row of this type was added since the last
		/// save, the click deletes it as an undo. Otherwise it adds a row saying done or cancelled.
		/// Example: checking adds an Added row, unchecking before saving deletes it, and the net
		/// log is empty. After a save the row is Unchanged, so the next click adds a new row.
		/// </summary>
		private void UCEIsData_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT001'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						// Deleting a row in the Added state removes it from the table outright, so
						// nothing for it reaches SaveCJob.
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					// The log row is tied to the form's id field and stamped with the current
					// operator and system time.
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT001";
					if(UCEIsData.Checked)
						newRow["OperateContent"] = "完成资料";
					else
						newRow["OperateContent"] = "取消资料";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				// The log grid is reloaded so that an added or undone row shows at once.
				this.LoadUGJobLog();
			}
				
		}


		#endregion

		#region 编号复选框

		/// <summary>
		/// Same toggle rule as the data checkbox, for log type JLT002.
		/// </summary>
		private void UCEIsNumber_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT002'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT002";
					if(UCEIsNumber.Checked)
						newRow["OperateContent"] = "完成编号";
					else
						newRow["OperateContent"] = "取消编号";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				this.LoadUGJobLog();
			}
				
		}


		#endregion

		#region 递单复选框

		/// <summary>
		/// Same toggle rule, for log type JLT003.
		/// </summary>
		private void UCEIsSubmit_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT003'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT003";
					if(UCEIsSubmit.Checked)
						newRow["OperateContent"] = "完成递单";
					else
						newRow["OperateContent"] = "取消递单";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				this.LoadUGJobLog();
			}
				
		}


		#endregion

		#region 查货复选框

		/// <summary>
		/// Same toggle rule, for log type JLT004.
		/// </summary>
		private void UCEIsCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT004'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT004";
					if(UCEIsCheck.Checked)
						newRow["OperateContent"] = "完成查货";
					else
						newRow["OperateContent"] = "取消查货";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				this.LoadUGJobLog();
			}
				
		}


		#endregion

		#region 放行复选框

		/// <summary>
		/// Same toggle rule, for log type JLT005, and this handler also drives FinishDate in
		/// SetDataSetValue.
		/// </summary>
		private void UCEIsDischarged_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT005'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT005";
					if(UCEIsDischarged.Checked)
						newRow["OperateContent"] = "完成放行";
					else
						newRow["OperateContent"] = "取消放行";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				// The flag is set even when the click only undid a pending log row. Unchecking and
				// rechecking a loaded discharged job therefore leaves no log row but still stamps
				// a new FinishDate on save.
				IsIsDischargedChanged = true;
				this.LoadUGJobLog();
			}
				
		}

		#endregion

		#region 退单复选框

		/// <summary>
		/// Same toggle rule, for log type JLT006.
		/// </summary>
		private void UCEIsReturnDoc_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT006'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT006";
					if(UCEIsReturnDoc.Checked)
						newRow["OperateContent"] = "完成海关退单";
					else
						newRow["OperateContent"] = "取消海关退单";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				this.LoadUGJobLog();
			}
				
		}


		#endregion

		#region 退还客户复选框

		/// <summary>
		/// Same toggle rule, for log type JLT007.
		/// </summary>
		private void UCEIsReturnCustomer_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT007'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT007";
					if(UCEIsReturnCustomer.Checked)
						newRow["OperateContent"] = "完成退还客户";
					else
						newRow["OperateContent"] = "取消退还客户";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				this.LoadUGJobLog();
			}
			
		}

		#endregion

		#region 审核复选框

		/// <summary>
		/// Same toggle rule, for log type JLT008.
		/// </summary>
		private void UCEIsAuditing_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!this.isLoading)
			{
				DataRow[] drs = dsCJobLog.Tables["CJobLog"].Select("CJobLogTypeID='JLT008'");
				bool isDelted = false;
				foreach(DataRow dr in drs )
				{
					//本次新增的日志，再次点击时删除
					if(dr.RowState == DataRowState.Added)
					{
						isDelted = true;
						dr.Delete();
					}
				}
				//当前没有撤销操作
				if(isDelted == false)
				{
					//添加下一行
					DataRow newRow = dsCJobLog.Tables["CJobLog"].NewRow();
					newRow["CJobID"] = id;
					newRow["CJobLogTypeID"] = "JLT008";
					if(UCEIsAuditing.Checked)
						newRow["OperateContent"] = "完成审核";
					else
						newRow["OperateContent"] = "取消审核";
					newRow["IsPublic"] = true;
					newRow["OperateID"] = frmMain.operatorID;
					newRow["OperateTime"] = Helper.GetSysTime();
					dsCJobLog.Tables["CJobLog"].Rows.Add(newRow);
				}
				this.LoadUGJobLog();
			}
				
		}


		#endregion





		#endregion



	}

	#endregion
}
