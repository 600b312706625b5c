/*
 * Declares the controls and public fields of a Windows Forms form built on frmBaseMng. The
 * controls are eight UCFeeType combo boxes, eight UNEAmount numeric editors, the UCMoneyType,
 * UCJobGoods and UCCoagent combos, and the UOSBalanceDirection option set. The constructor builds
 * the controls, and Dispose releases them.
 */
using System;
using System.ComponentModel;
using DormeVan.WinMain;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using LHHComLib;

namespace DormeVan.WinCustoms
{
	public partial class frmCJobMngFeeInput : frmBaseMng
	{        
		private System.Windows.Forms.GroupBox groupBox2;		
		/// <summary>
		/// Most controls are public, so code outside the form can read and fill their values
		/// directly.
		/// </summary>
		public LHHComLib.ComboBoxHz2Py UCMoneyType ;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		public Infragistics.Win.UltraWinEditors.UltraOptionSet UOSBalanceDirection;
		public UltraNumericEditor UNEAmount1;
		public System.Windows.Forms.GroupBox GBFeeInfo;
		public UltraNumericEditor UNEAmount8;
		public UltraNumericEditor UNEAmount2;
		public UltraNumericEditor UNEAmount5;
		public UltraNumericEditor UNEAmount3;
		public UltraNumericEditor UNEAmount4;
		public UltraNumericEditor UNEAmount6;
		public UltraNumericEditor UNEAmount7;
		public LHHComLib.ComboBoxHz2Py UCFeeType8;
		public LHHComLib.ComboBoxHz2Py UCFeeType6;
		public LHHComLib.ComboBoxHz2Py UCFeeType4;
		public LHHComLib.ComboBoxHz2Py UCFeeType2;
		public LHHComLib.ComboBoxHz2Py UCFeeType7;
		public LHHComLib.ComboBoxHz2Py UCFeeType5;
		public LHHComLib.ComboBoxHz2Py UCFeeType3;
		public LHHComLib.ComboBoxHz2Py UCFeeType1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public LHHComLib.ComboBoxHz2Py UCJobGoods;
        public LHHComLib.ComboBoxCoagent UCCoagent;
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public string Type;			
        /// <summary>
        /// Declared as object, so a caller must cast it before using it as a typed value.
        /// </summary>
        public object coagentID;
        public DataView viewCoagent;
        public string busiType;
		/// <summary>
		/// The control fields stay null until InitializeComponent runs, so none may be used before
		/// the constructor returns.
		/// </summary>
		public frmCJobMngFeeInput()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();		
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, because a
			// finalizer call (disposing false) must not touch other managed objects.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			// The base call runs last, and it runs whatever disposing is, so frmBaseMng still
			// releases its own resources.
			base.Dispose( disposing );
		}
    }
}
