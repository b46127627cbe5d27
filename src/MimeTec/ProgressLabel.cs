using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace MimeTec
{
	/// <summary>
	/// A Label that draws its own progress; the Description texts on its properties show in the
	/// designer's property grid.
	/// </summary>
	public class ProgressLabel : Label
	{
		private IContainer components;
		private long maxValue;
		private long value;
		private long startValue;
		private Color bgColor;
		private Color valueColor;
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressLabel()
		{
			InitializeComponent();
		}
		[Description("进度最大值")]
		public long MaxValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return maxValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				// Every setter repaints at once through Invalidate, so setting several values
				// still costs only queued repaints.
				maxValue = value;
				Invalidate();
			}
		}
		[Description("当前进度值")]
		public long Value
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return value;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.value = value;
				Invalidate();
			}
		}
		[Description("阶段开始值")]
		public long StartValue
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return startValue;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				startValue = value;
				Invalidate();
			}
		}
		[Description("进度背景色")]
		public Color BgColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return bgColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				bgColor = value;
				Invalidate();
			}
		}
		[Description("进度前景色")]
		public Color ValueColor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return valueColor;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				valueColor = value;
				Invalidate();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void OnPaint(PaintEventArgs e)
		{
			// The bar fills the share of the range from StartValue to MaxValue that Value has reached.
			e.Graphics.Clear(bgColor);
			// Example: StartValue 100, MaxValue 200, Value 150 and Width 80 give done 50 and a bar
			// 40 wide.
			long range = maxValue - startValue;
			// With MaxValue at or below StartValue, no bar is drawn, only the background and text.
			if (range > 0)
			{
				// Clamped, so a Value below StartValue draws no bar and one above MaxValue fills
				// the width.
				long done = Math.Max(0, Math.Min(range, value - startValue));
				// Width * done is worked out in long before dividing, so the bar rounds down.
				e.Graphics.FillRectangle(new SolidBrush(valueColor), 0, 0, (int)(Width * done / range), Height);
			}
			TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
