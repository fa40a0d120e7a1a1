// Stand-in for the suite's function-key bar cntFkeyPanel86, which can't be had here: buttons F1 to F12;
// a click on one, or that key pressed while the form has focus, raises cntFkey_Down with the key.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cntFkeyPanel86
{
	public class cntFkeyPanel86 : Panel
	{
		public event KeyEventHandler cntFkey_Down;

		public cntFkeyPanel86()
		{
			for (int i = 0; i < 12; i++)
			{
				Keys key = Keys.F1 + i;
				Button btn = new Button { Name = key.ToString(), Text = key.ToString(), Bounds = new Rectangle(i * 65 + 5, 2, 63, 38) };
				btn.Click += (s, e) => cntFkey_Down?.Invoke(this, new KeyEventArgs(key));
				Controls.Add(btn);
			}
		}

		public void SetCaption(Keys key, string caption)
		{
			Controls[key.ToString()].Text = key + " " + caption;
		}

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			Form frm = FindForm();
			if (frm == null)
				return;
			frm.KeyPreview = true;
			frm.KeyDown += (s, k) =>
			{
				if (k.KeyCode >= Keys.F1 && k.KeyCode <= Keys.F12)
					cntFkey_Down?.Invoke(this, k);
			};
		}
	}
}
