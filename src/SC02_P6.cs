/*
 * Shows a read-only grid of query results and collects query conditions through a CONfrm dialog
 * that the form owns. The dialog opens when the form loads and again from the Q1 button. Its query
 * event passes the entered conditions as a Hashtable to LoadData. LoadData fetches an ExchTable
 * from SC02P6Client and binds it to the data container.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Obdalin.Drivers;
using Obdalin.Forms;
using Obdalin.Framework;
using Obdalin.Controls;

namespace Obdalin.Forms
{
	/// <summary>
	/// SC02_P6 的摘要说明。
	/// </summary>
	public class SC02_P6 :BaseForm
	{ 
        /// <summary>
        /// Created once in the constructor and reused for every query, then released in Dispose.
        /// </summary>
        private CONfrm pcFrm = null;
		private System.ComponentModel.IContainer components = null;
		private Obdalin.Controls.FunButtons funButtons1;
		private Obdalin.Controls.DataContainer dataSC02_P3H;
		private Obdalin.Controls.DataGridViews grdData;

		public SC02_P6()
		{
			init();
            //强制参数输入对话框
            pcFrm = new CONfrm();
            // Subscribed in the constructor, before the form loads, so the dialog shown in
            // SC02_P6_Load can already trigger LoadData.
            pcFrm.QueryClick += new OnQueryClick(pcFrm_QueryClick);
		}

        //参数对话框查询按钮执行，传入已经录入的查询条件，并给应用对象设置查询条件。
        public void pcFrm_QueryClick(Hashtable scon)
        {
            this.LoadData(scon);
        }
		public void init() 
		{
			//
			// Windows Form 设计器支持所必需的
			//
			InitializeComponent();
			// Hands the container that holds the query results to the base form's SelectDataConD.
			this.SelectDataConD=dataSC02_P3H;

			this.dataSC02_P3H.LoadBlock +=new LoadBlockEventHandler(dataSC02_P3H_LoadBlock);
			funButtons1.MenuQueryClick +=new FunMenusEventHangler(funButtons1_MenuQueryClick);
            funButtons1.MenuPrintClick += new FunMenusEventHangler(funButtons1_MenuPrintClick);
		}

        //数据打印
        private void funButtons1_MenuPrintClick(object sender, FunMenusEventArgs e)
        {
            switch(e.MenuKey)
            {
                case "P1":
                    break;
            }
        }

		private void dataSC02_P3H_LoadBlock(object sender, Obdalin.Controls.LoadBlockEventArgs e)
		{
		}
		
		//根据传入的条件加载数据
		private void LoadData(Hashtable scon)
		{

            // If the client returns null, the container keeps whatever it showed before.
            ExchTable dOutData = SC02P6Client.Instance.GetData_P6(scon);
			if(dOutData != null) 
			{
                //加载查询结果
				this.dataSC02_P3H.ExchTable = dOutData;
			}
		}

		private void funButtons1_MenuQueryClick(object sender, FunMenusEventArgs e)
		{

            // Q1 is the quick-query key declared in the FunbarRange set up in InitializeComponent.
            if (e.MenuKey == "Q1")
            {
                //弹出查询的时候提取查询所需要的信息。
                pcFrm.ShowDialog();
            }			
		}

		//窗体加载时就强制加载条件录入窗体
		private void SC02_P6_Load(object sender, System.EventArgs e)
		{
		    pcFrm.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
				pcFrm.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.funButtons1 = new Obdalin.Controls.FunButtons();
			this.dataSC02_P3H = new Obdalin.Controls.DataContainer();
			this.grdData = new Obdalin.Controls.DataGridViews(this.components);
			this.dataSC02_P3H.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
			this.SuspendLayout();
			// 
			// funButtons1
			// 
			this.funButtons1.BackColor = System.Drawing.SystemColors.ControlLight;
			this.funButtons1.Caption = "生产实绩查询(汇总)";
			this.funButtons1.Dock = System.Windows.Forms.DockStyle.Top;
			this.funButtons1.EditFunButton = new Obdalin.Controls.FunbarRange("生产实绩查询(汇总)", "000000010000000000101", "", "", "Q1,快速查询,True;");
			this.funButtons1.IsEdit = false;
			this.funButtons1.Location = new System.Drawing.Point(0, 0);
			this.funButtons1.Name = "funButtons1";
			this.funButtons1.Size = new System.Drawing.Size(794, 39);
			this.funButtons1.TabIndex = 0;
			// 
			// dataSC02_P3H
			// 
			this.dataSC02_P3H.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataSC02_P3H.ContainerType = Obdalin.Framework.TagContainerType.Grid;
			this.dataSC02_P3H.Controls.Add(this.grdData);
			this.dataSC02_P3H.DataAll = true;
			this.dataSC02_P3H.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.dataSC02_P3H.Location = new System.Drawing.Point(0, 38);
			this.dataSC02_P3H.Name = "dataSC02_P3H";
			this.dataSC02_P3H.Size = new System.Drawing.Size(794, 537);
			this.dataSC02_P3H.TabIndex = 1;
			// 
			// grdData
			// 
			this.grdData.AllowUserToAddRows = false;
			this.grdData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdData.Location = new System.Drawing.Point(0, 0);
			this.grdData.Name = "grdData";
			this.grdData.ReadOnly = true;
			this.grdData.RowHeadersVisible = false;
			this.grdData.RowTemplate.Height = 23;
			this.grdData.Size = new System.Drawing.Size(790, 533);
			this.grdData.TabIndex = 0;
			// 
			// SC02_P6
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 575);
			this.Controls.Add(this.dataSC02_P3H);
			this.Controls.Add(this.funButtons1);
			this.Name = "SC02_P6";
			this.Text = "生产实绩查询(汇总)";
			this.Load += new System.EventHandler(this.SC02_P6_Load);
			this.dataSC02_P3H.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
