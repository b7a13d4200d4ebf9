/*
 * Dialog that collects a begin and end date and hands them in a Hashtable under BeginDate and
 * EndDate to QueryClick subscribers; the button's DialogResult OK ends a modal showing.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Obdalin.Forms
{
	public delegate void OnQueryClick(Hashtable scon);

	/// <summary>
	/// 查询条件对话框。
	/// </summary>
	public class CONfrm : Form
	{
		public event OnQueryClick QueryClick;
		private System.Windows.Forms.Label lblBegin;
		private System.Windows.Forms.Label lblEnd;
		private System.Windows.Forms.DateTimePicker dtpBegin;
		private System.Windows.Forms.DateTimePicker dtpEnd;
		private System.Windows.Forms.Button btnQuery;

		public CONfrm()
		{
			InitializeComponent();
		}

		//查询：传出录入的开始、结束日期，对话框随即关闭
		private void btnQuery_Click(object sender, EventArgs e)
		{
			Hashtable scon = new Hashtable();
			// .Date drops the time of day, so whole days are compared.
			scon["BeginDate"] = this.dtpBegin.Value.Date;
			scon["EndDate"] = this.dtpEnd.Value.Date;
			if (QueryClick != null)
			{
				QueryClick(scon);
			}
		}

		private void InitializeComponent()
		{
			this.lblBegin = new System.Windows.Forms.Label();
			this.lblEnd = new System.Windows.Forms.Label();
			this.dtpBegin = new System.Windows.Forms.DateTimePicker();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.btnQuery = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblBegin
			// 
			this.lblBegin.Location = new System.Drawing.Point(20, 24);
			this.lblBegin.Name = "lblBegin";
			this.lblBegin.Size = new System.Drawing.Size(70, 20);
			this.lblBegin.Text = "开始日期";
			// 
			// lblEnd
			// 
			this.lblEnd.Location = new System.Drawing.Point(20, 60);
			this.lblEnd.Name = "lblEnd";
			this.lblEnd.Size = new System.Drawing.Size(70, 20);
			this.lblEnd.Text = "结束日期";
			// 
			// dtpBegin
			// 
			this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpBegin.Location = new System.Drawing.Point(96, 20);
			this.dtpBegin.Name = "dtpBegin";
			this.dtpBegin.Size = new System.Drawing.Size(140, 21);
			// 
			// dtpEnd
			// 
			this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpEnd.Location = new System.Drawing.Point(96, 56);
			this.dtpEnd.Name = "dtpEnd";
			this.dtpEnd.Size = new System.Drawing.Size(140, 21);
			// 
			// btnQuery
			// 
			this.btnQuery.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnQuery.Location = new System.Drawing.Point(161, 96);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 25);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// CONfrm
			// 
			this.AcceptButton = this.btnQuery;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(260, 140);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.dtpEnd);
			this.Controls.Add(this.dtpBegin);
			this.Controls.Add(this.lblEnd);
			this.Controls.Add(this.lblBegin);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "CONfrm";
			this.Text = "查询条件";
			this.ResumeLayout(false);
		}
	}
}
