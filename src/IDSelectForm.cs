/*
 * Fills a drop-down list with 0 to 15 and selects 0. On OK, it stores the chosen index in SelID as
 * a short and closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CN2App
{
	/// <summary>
	/// Modal dialog that asks for the device's ID, 0..15 as set on its ID switch. After OK, SelID holds it.
	/// </summary>
	public class IDSelectForm
		: Form
	{
		public short SelID;

		public IDSelectForm()
		{
			InitializeComponent();
			for (var id = 0; id < 16; id++)
				Sel_ID.Items.Add(id.ToString("d"));
			Sel_ID.SelectedIndex = 0;
		}

		// OKボタンのクリック
		// 
		private void OK_Btn_Click(object eventSender, EventArgs eventArgs)
		{
			// The items are 0..15 in order, so the index is the ID itself.
			SelID = (short)Sel_ID.SelectedIndex;
			Close();
		}

		public Label _Label1;
		public ComboBox Sel_ID;
		public Button OK_Btn;

		private void InitializeComponent()
		{
			_Label1 = new Label();
			Sel_ID = new ComboBox();
			OK_Btn = new Button();
			SuspendLayout();
			// 
			// _Label1
			// 
			_Label1.Location = new Point(16, 20);
			_Label1.Name = "_Label1";
			_Label1.Size = new Size(113, 17);
			_Label1.Text = "デバイスID";
			// 
			// Sel_ID
			// 
			Sel_ID.DropDownStyle = ComboBoxStyle.DropDownList;
			Sel_ID.Location = new Point(136, 16);
			Sel_ID.Name = "Sel_ID";
			Sel_ID.Size = new Size(65, 20);
			Sel_ID.TabIndex = 0;
			// 
			// OK_Btn
			// 
			OK_Btn.Location = new Point(72, 56);
			OK_Btn.Name = "OK_Btn";
			OK_Btn.Size = new Size(81, 25);
			OK_Btn.TabIndex = 1;
			OK_Btn.Text = "OK";
			OK_Btn.Click += new EventHandler(OK_Btn_Click);
			// 
			// IDSelectForm
			// 
			AcceptButton = OK_Btn;
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(225, 97);
			Controls.Add(_Label1);
			Controls.Add(Sel_ID);
			Controls.Add(OK_Btn);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "IDSelectForm";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "ID選択";
			ResumeLayout(false);
		}
	}
}
