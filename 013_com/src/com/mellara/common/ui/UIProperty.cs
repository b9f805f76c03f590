/*
 * User control that shows document metadata as label and value rows in a single read-only grid
 * that fills the control. SetMetadataUI writes rows 0 to 3 for every document. For reader
 * documents it grows the grid to 11 rows, adding a second header, the validity dates and the
 * permissions. The OfficeMetadata overload copies its fields into a Metadata and reuses that path.
 * The resize handler keeps the first column fixed and gives the remaining width to the second.
 */
namespace com.mellara.common.ui
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Data;
	using System.Text;
	using System.Windows.Forms;
	using com.mellara.entity;
	using C1.Win.C1FlexGrid;
	using C1.Win.C1FlexGrid.Util;
	/// <summary>
	/// 属性面板
	/// </summary>
	public class UIProperty : UserControl
	{
		private System.ComponentModel.IContainer components;
		public C1.Win.C1FlexGrid.C1FlexGrid fgMetadata;
		public UIProperty(
			)
		{
			InitializeComponent();
		}
		protected override void Dispose(
			bool disposing)
		{
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent(
			)
		{
			this.fgMetadata = new C1.Win.C1FlexGrid.C1FlexGrid();
			((System.ComponentModel.ISupportInitialize)(this.fgMetadata)).BeginInit();
			this.SuspendLayout();
			// 
			// fgMetadata
			// 
			this.fgMetadata.AllowEditing = false;
			this.fgMetadata.AllowResizing = C1.Win.C1FlexGrid.AllowResizingEnum.Both;
			this.fgMetadata.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.fgMetadata.AutoResize = true;
			this.fgMetadata.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.fgMetadata.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
			this.fgMetadata.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataAndAllHeaders;
			this.fgMetadata.ColumnInfo = App.StringTable.GetString(3286);
			this.fgMetadata.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fgMetadata.Location = new System.Drawing.Point(0, 0);
			this.fgMetadata.Name = App.StringTable.GetString(3329);
			this.fgMetadata.Rows.Count = 11;
			this.fgMetadata.Rows.DefaultSize = 17;
			this.fgMetadata.Rows.Fixed = 0;
			this.fgMetadata.Size = new System.Drawing.Size(296, 231);
			this.fgMetadata.TabIndex = 1;
			this.fgMetadata.VisualStyle = C1.Win.C1FlexGrid.VisualStyle.Office2007Blue;
			this.Controls.Add(this.fgMetadata);
			this.Name = App.StringTable.GetString(3350);
			this.Size = new System.Drawing.Size(296, 231);
			this.Resize += new System.EventHandler(this.UIProperty_Resize);
			((System.ComponentModel.ISupportInitialize)(this.fgMetadata)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
		#region 元数据
		/// <summary>
		/// 设置元数据界面
		/// </summary>
		/// <param name="metadata">元数据结构体</param>
		public void SetMetadataUI(
			Metadata metadata)
		{
			this.fgMetadata.BeginUpdate();
			// Shrinking to 4 rows first drops any reader rows left from an earlier call, so
			// switching from a reader document to an author document leaves no stale values.
			this.fgMetadata.Rows.Count = 4;
			this.fgMetadata.Cols.Count = 2;
			this.fgMetadata.Cols[0].AllowMerging = true;
			this.fgMetadata.Rows[0].AllowMerging = true;
			this.fgMetadata[0, 0] = App.StringTable.GetString(3371);
			// Rows 0 and 4 are section headers with no value cell, marked by a silver background.
			this.fgMetadata.Rows[0].StyleNew.BackColor = System.Drawing.Color.Silver;
			this.fgMetadata[1, 0] = App.StringTable.GetString(3388);
			this.fgMetadata[1, 1] = metadata.strFilePath;
			this.fgMetadata[3, 0] = App.StringTable.GetString(3413);
			this.fgMetadata[3, 1] = metadata.strCreateDate;
			// Both branches fill row 2 with the author label and the first and last names joined
			// by entry 3453. Only the reader branch adds rows 4 to 10.
			if(metadata.IsAuthor)
			{
				this.fgMetadata[2, 0] = App.StringTable.GetString(3434);
				this.fgMetadata[2, 1] = metadata.AuthorFirstName +
					App.StringTable.GetString(3453) + metadata.AuthorLastName;
			}
			else
			{
				this.fgMetadata.Rows.Count = 11;
				this.fgMetadata[2, 0] = App.StringTable.GetString(3434);
				this.fgMetadata[2, 1] = metadata.AuthorFirstName +
					App.StringTable.GetString(3453) + metadata.AuthorLastName;
				this.fgMetadata[4, 0] = App.StringTable.GetString(3456);
				this.fgMetadata.Rows[4].StyleNew.BackColor = System.Drawing.Color.Silver;
				this.fgMetadata[5, 0] = App.StringTable.GetString(3483);
				// ValidFrom and ExpireTo are Int64 values that TimeTool turns into dates, shown in
				// the current culture's short date format.
				this.fgMetadata[5, 1] = TimeTool.ConvertIntDateTime(metadata.ReaderAuth.ValidFrom).ToShortDateString();
				this.fgMetadata[6, 0] = App.StringTable.GetString(3510);
				this.fgMetadata[6, 1] = TimeTool.ConvertIntDateTime(metadata.ReaderAuth.ExpireTo).ToShortDateString();
				this.fgMetadata[7, 0] = App.StringTable.GetString(3535);
				// Each permission shows entry 3550 when its value is 0 and entry 3563 for any
				// other value, including negatives.
				if(metadata.ReaderAuth.PermissionRead == 0)
					this.fgMetadata[7, 1] = App.StringTable.GetString(3550);
				else
					this.fgMetadata[7, 1] = App.StringTable.GetString(3563);
				this.fgMetadata[8, 0] = App.StringTable.GetString(3582);
				if(metadata.ReaderAuth.PermissionClipboard == 0)
					this.fgMetadata[8, 1] = App.StringTable.GetString(3550);
				else
					this.fgMetadata[8, 1] = App.StringTable.GetString(3563);
				this.fgMetadata[9, 0] = App.StringTable.GetString(3607);
				if(metadata.ReaderAuth.PermissionScreenCapture == 0)
					this.fgMetadata[9, 1] = App.StringTable.GetString(3550);
				else
					this.fgMetadata[9, 1] = App.StringTable.GetString(3563);
				this.fgMetadata[10, 0] = App.StringTable.GetString(3642);
				if(metadata.ReaderAuth.PermissionPrint == 0)
					this.fgMetadata[10, 1] = App.StringTable.GetString(3550);
				else
					this.fgMetadata[10, 1] = App.StringTable.GetString(3563);
			}
			this.fgMetadata.EndUpdate();
		}
		/// <summary>
		/// OfficeMetaData
		/// </summary>
		public void SetMetadataUI(
			OfficeMetadata metadata)
		{
			// Fields are copied one by one. ReaderAuth must already exist on a new Metadata, as
			// ParseMetadata also relies on.
			Metadata m = new Metadata();
			m.IsAuthor = metadata.IsAuthor;
			m.strFilePath = metadata.strFilePath;
			m.strCreateDate = metadata.strCreateDate;
			m.AuthorFirstName = metadata.AuthorFirstName;
			m.AuthorLastName = metadata.AuthorLastName;
			m.ReaderAuth.ValidFrom = metadata.ValidFrom;
			m.ReaderAuth.ExpireTo = metadata.ExpireTo;
			m.ReaderAuth.PermissionClipboard = metadata.PermissionClipboard;
			m.ReaderAuth.PermissionModify = metadata.PermissionModify;
			m.ReaderAuth.PermissionPrint = metadata.PermissionPrint;
			m.ReaderAuth.PermissionRead = metadata.PermissionRead;
			m.ReaderAuth.PermissionScreenCapture = metadata.PermissionScreenCapture;
			SetMetadataUI(m);
		}
		#endregion
		private void UIProperty_Resize(
			object sender, EventArgs e)
		{
			this.fgMetadata.BeginUpdate();
			this.fgMetadata.Cols[0].Width = 120;
			// The first column is fixed at 120, and the second takes the rest only when the grid
			// is wider than 137. For example, a width of 296 gives 176, and a width of 130 gives
			// 0.
			if(this.fgMetadata.Width > (this.fgMetadata.Cols[0].Width + 17))
				this.fgMetadata.Cols[1].Width = this.fgMetadata.Width - this.fgMetadata.Cols[0].Width;
			else
				this.fgMetadata.Cols[1].Width = 0;
			this.fgMetadata.EndUpdate();
		}
	}
}
