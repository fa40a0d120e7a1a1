/*
 * Shows the selection dialog modally, then prints its 商品番号 on OK, otherwise a not-chosen message.
 */
using System;
using System.Windows.Forms;
using frmSYOHN_SELECT;

static class Program
{
	[STAThread]
	static void Main()
	{
		mFrmSYOHN_SELECT frm = new mFrmSYOHN_SELECT();
		Console.WriteLine(frm.ShowDialog() == DialogResult.OK ? "商品番号: " + frm.商品番号 : "商品は選択されませんでした。");
	}
}
