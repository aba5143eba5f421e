/*
 * A frequency-response diagram control that adds crossover corners on top of the inherited PEQ
 * curve. Assigning a crossover parameter subscribes the control to the bypass, frequency, gain and
 * subtype of both corners, and any change to them calls UpdateControl. When the line points are
 * rebuilt, the base curve is computed first. Each corner that is not bypassed then shifts the
 * whole curve vertically and adds a parabolic bend on one side of its frequency. The bend's shape
 * comes from a pair of constants chosen by the corner's subtype.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using Smart.Basic.DspParams;

using ZenriLor;
using static ZenriLor.Topo_S;
using System.Drawing.Imaging;


namespace Smart.WinUI.UserControls
{
	[Serializable]
	public class XoverEqDiagram : PeqDiagram
	{
		private XOVER xoverParam;
		public XOVER XoverParam
		{
			get { return xoverParam; }
			set
			{
				// Reference comparison, so assigning the same object does nothing. The old
				// object's handlers are removed before the swap, so changes to it no longer redraw
				// this control.
				if (this.xoverParam != value)
				{
					UnBindToParam();
					xoverParam = value;
					BindToParam();
					this.Invalidate();
				}
			}
		}

		private void UnBindToParam()
		{
			if (xoverParam != null)
			{
				// Removal with a new delegate works because delegates with the same target and
				// method compare equal.
				xoverParam.LowCorner.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.LowCorner.Freq.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.LowCorner.Gain.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.LowCorner.SubType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);

				xoverParam.HighCorner.ByPass.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.HighCorner.Freq.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.HighCorner.Gain.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.HighCorner.SubType.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
			}
		}


		private void BindToParam()
		{
			if (xoverParam != null)
			{
				xoverParam.LowCorner.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.LowCorner.Freq.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.LowCorner.Gain.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.LowCorner.SubType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);

				xoverParam.HighCorner.ByPass.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.HighCorner.Freq.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.HighCorner.Gain.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
				xoverParam.HighCorner.SubType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(PEQ_PropertyChanged);
			}
		}


		/// <summary>
		/// Any one of the eight subscribed properties triggers a full control update.
		/// </summary>
		private void PEQ_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			UpdateControl();
		}

	

		protected override void UpdateLinePoints()
		{
			// The base curve must be built first, because the crossover step changes the
			// LinePoints array it produces in place.
			base.UpdateLinePoints();
			UpdateXoverLinePoints();
		}

		
		private void UpdateXoverLinePoints()
		{
			// Each corner that isn't bypassed shifts and bends the same LinePoints array, so the
			// two results add up. Nothing to add before a crossover is bound.
			if (xoverParam == null)
			{
				return;
			}
			GetFilterPoints(LinePoints, xoverParam.HighCorner, false);
			GetFilterPoints(LinePoints, xoverParam.LowCorner, true);
		}

		/// <summary>
		/// A scales the parabola's curvature and B moves its start B pixels away from the corner.
		/// Subtypes not listed keep the defaults A = 0.01 and B = 20.
		/// </summary>
		private void GetXoverABParam(FilterType_e filterType, out float A, out int B)
		{
			A = 0.01f;
			B = 20;
			switch (filterType)
			{
				case FilterType_e.FilterTypeXO_LR6:
					A = 0.02f;
					B = 20;
					break;
				case FilterType_e.FilterTypeXO_LR8:
					A = 0.04f;
					B = 20;
					break;
				case FilterType_e.FilterTypeXO_LR10:
					A = 0.06f;
					B = 20;
					break;
				case FilterType_e.FilterTypeXO_LR12:
					A = 0.08f;
					B = 20;
					break;
				case FilterType_e.FilterTypeXO_BW12:
					A = 0.01f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW18:
					A = 0.02f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW24:
					A = 0.03f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW30:
					A = 0.04f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW36:
					A = 0.05f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW42:
					A = 0.06f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW48:
					A = 0.07f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW54:
					A = 0.08f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW60:
					A = 0.01f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW66:
					A = 0.02f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW72:
					A = 0.03f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW78:
					A = 0.04f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_LR14:
					A = 0.05f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_LR16:
					A = 0.06f;
					B = 40;
					break;
				case FilterType_e.FilterTypeXO_BW84:
					A = 0.07f;
					B = 40;
					break;
				case FilterType_e.FilterTypeBessel12:
					A = 0.08f;
					B = 40;
					break;
			}
		}


		private void GetFilterPoints(Point[] points, MonoFilter filter, bool isHighPass)
		{
			// A bypassed corner leaves the points untouched, including the vertical shift.
			if (filter.ByPass.Value)
				return;

			float A;
			int B;
			GetXoverABParam(filter.SubType.Value, out A, out B);
			// The Y distance from the 1 kHz / 0 gain point to the corner's position is added to
			// every point. When two corners are active, both shifts add up.
			Point pointFreq1000 = new Point((int)GetX(1000d), (int)GetY(0d));
			Point pointFilter = new Point((int)GetX(filter.Freq.Value), (int)GetY(filter.Gain.Value / GetMultiple(levelDecimalOffset)));
			int yOffset = pointFilter.Y - pointFreq1000.Y;
			int i;
			for (i = 0; i < points.Length; i++)
				points[i].Y += yOffset;
			if (isHighPass)
			{
				// This makes X an index into points, counted from GridValueRect.Left. It then
				// moves the start B pixels left, and the bend covers every index from there to the
				// end of the array.
				pointFilter.X = pointFilter.X - GridValueRect.Left;
				pointFilter.X -= B;
				// The start is clamped to 0 so a negative start never indexes the array.
				int minIndex = pointFilter.X > 0 ? pointFilter.X : 0;
				for (i = minIndex; i < points.Length; i++)
				{
					// Example for A = 0.08: a point 10 indices past the start gets 0.08 × 100 ×
					// 0.5 = 4 added to Y. Because of truncation, points fewer than 5 indices away
					// get 0.
					float fOffset = A * (float)System.Math.Pow((i - pointFilter.X), 2) * 0.5f;
					points[i].Y += (int)fOffset;
				}
			}
			else
			{

				// Here the start moves B pixels right, and the bend runs from there back down to
				// index 0. It is clamped to the last index. If the start is negative, the loop
				// does not run.
				pointFilter.X = pointFilter.X + (B - GridValueRect.Left);
				int maxIndex = pointFilter.X < points.Length - 1 ? pointFilter.X : points.Length - 1;
				for (i = maxIndex; i >= 0; i--)
				{
					float fOffset = A * (float)System.Math.Pow((pointFilter.X - i), 2) * 0.5f;
					points[i].Y += (int)(fOffset);
				}
			}
		}
		

		
		/// <summary>
		/// Sets only the control's Name. ResumeLayout(false) does not force a layout pass.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// XoverEqDiagram
			// 
			this.Name = "XoverEqDiagram";
			this.ResumeLayout(false);

		}
	}
}
