/*
 * Draws a stack of coloured value bands with boundary labels, lets a click select a band and
 * report the value under the cursor, and offers methods that add, insert, remove or resize bands
 * while keeping them contiguous. defaultRange holds the bar-wide Minimum and Maximum, listRanges
 * holds the bands in order, and selectedIndex marks the highlighted band. Every property change,
 * list change or RangeColEditor event ends in UpdateRangeEntries, which hands the current bounds,
 * size, font height and margin to each band, and then Invalidate, so RangeBar_Paint redraws from
 * each band's PosRect. After each structural edit, UpdateLastRange chains the last band's Start to
 * the End of the band before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace SOLRERO
{
	public class RangeBar : UserControl
	{
		public delegate void RangeHitEventHandler(object sender, RangeHitEventArgs e);
		public delegate void RangeSelectedIndexChangedEventHandler(object sender, EventArgs e);

		#region attributes
	    /// <summary>
	    /// Font height in pixels, from points × DpiX / 72; for example, 8.25 pt at 96 DPI gives 11.
	    /// It offsets the labels and is passed to every band's Update.
	    /// </summary>
	    private int FontSize;
	    private int RightXMargin;
		private int decimalPlaces;
		/// <summary>
		/// Not a drawn band: its Start and End carry the bar-wide Minimum and Maximum.
		/// </summary>
		private RangeObject defaultRange= new RangeObject();
		private RangesCol listRanges= new RangesCol();
		/// <summary>
		/// -1 means nothing is selected; RemoveSelectedRange and ModifySelectedRangeInterval return
		/// early on it.
		/// </summary>
		private int selectedIndex= -1;
		private string prefix= "";
		private string suffix= "";
		/// <summary>
		/// Label format string passed to ToString in RangeBar_Paint; it stays empty until
		/// DecimalPlaces is set.
		/// </summary>
		private string nfi= "";
	    private RangeHitEventHandler RangeHitEvent;
	    private RangeSelectedIndexChangedEventHandler RangeSelectedIndexChangedEvent;
	    private IContainer components;
		#endregion


		#region constructors
		public RangeBar()
		{
			InitializeComponent();
			this.listRanges.ItemAdded += new RangesCol.AddEventHandler(Range_ItemAdded);
			this.listRanges.ItemRemoved += new RangesCol.RemoveEventHandler(Range_ItemRemoved);
			// These handlers are attached through RangeColEditor's type, so edits made in the
			// collection editor make this bar recompute and repaint.
			RangeColEditor.MyFormClosed += new RangeColEditor.MyFormClosedEventHandler(RangeColEditor_FormClosed);
			RangeColEditor.MyPropertyValueChanged += new RangeColEditor.MyPropertyValueChangedEventHandler(RangeColEditor_PropertyValueChanged);
			RangeColEditor.Add_Pressed+=new RangeColEditor.MyButtonAddEventHandler(RangeColEditor_Add_Pressed);
			RangeColEditor.Remove_Pressed+=new RangeColEditor.MyButtonRemoveEventHandler(RangeColEditor_Remove_Pressed);

			using(Graphics g= this.CreateGraphics())
				FontSize= (int)(this.Font.SizeInPoints*g.DpiX/72);
		}
		#endregion


		#region properties
		[Category("Range"),
		Description("Sets the Minimum Range."),
		DefaultValue(true)]
		public double Minimum
		{
			get{return defaultRange.Start;}
			set
			{
				defaultRange.Start= value;
				UpdateRangeEntries();
				this.Invalidate();
			}
		}


		[Category("Range"),
		Description("Sets the Maximum Range."),
		DefaultValue(true)]
		public double Maximum
		{
			get{return defaultRange.End;}
			set
			{
				defaultRange.End= value;
				UpdateRangeEntries();
				this.Invalidate();
			}
		}


		[Category("Range"),
		Description("Sets the control´s right margin."),
		DefaultValue(true)]
		public int RightMargin
		{
			get {return RightXMargin;}
			set
			{
				RightXMargin= value;
				UpdateRangeEntries();
				this.Invalidate();
			}
		}


		[Category("Range"),
		Description("Sets the index of the selected range."),
		DefaultValue(true)]
		public int SelectedIndex
		{
			get{return selectedIndex;}
			set
			{
				// RangeSelectedIndexChanged is raised on every assignment, even when the index is
				// unchanged, and OnMouseClick selects through here too.
				selectedIndex= value;
				UpdateRangeEntries();
				this.Invalidate();

				if(RangeSelectedIndexChangedEvent != null)
					RangeSelectedIndexChangedEvent(this, new EventArgs());
			}
		}


		[Category("Range"),
		Description("Sets the number of decimal places for annotations."),
		DefaultValue(true)]
		public int DecimalPlaces
		{
			get{return decimalPlaces;}
			set
			{
				//no more than 16 decimal places
				if(value > 16)
				{
					decimalPlaces= 16;
				}
				//not less than zero decmal place
				else if(value < 0)
				{
					decimalPlaces= 0;
				}
				else decimalPlaces= value;

				// "0" alone for zero places, otherwise "0." followed by one 0 per place, so 2
				// gives "0.00".
				nfi= "0";

				if(decimalPlaces > 0)
				{
					nfi+=".";
					for(int i=0; i<decimalPlaces; i++)
						nfi+="0";
				}

				UpdateRangeEntries();
				this.Invalidate();
			}
		}


		[Category("Range"),
		Description("Sets the prefix for annotations."),
		DefaultValue(true)]
		public string Prefix
		{
			get {return prefix;}
			set
			{
				prefix= value;
				UpdateRangeEntries();
				this.Invalidate();
			}
		}


		[Category("Range"),
		Description("Sets the suffix for annotations."),
		DefaultValue(true)]
		public string Suffix
		{
			get {return suffix;}
			set
			{
				suffix= value;
				UpdateRangeEntries();
				this.Invalidate();
			}
		}


		[Category("Ranges"),
		Description("The ranges colletion."),
		Editor(typeof(RangeColEditor), typeof(UITypeEditor)),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RangesCol Items
		{
			get {return listRanges;}
			set
			{
				if(listRanges != null)
				{
					listRanges.ItemAdded -= new RangesCol.AddEventHandler(Range_ItemAdded);
					listRanges.ItemRemoved -= new RangesCol.RemoveEventHandler(Range_ItemRemoved);
				}
				listRanges= value;
				if(listRanges != null)
				{
					listRanges.ItemAdded += new RangesCol.AddEventHandler(Range_ItemAdded);
					listRanges.ItemRemoved += new RangesCol.RemoveEventHandler(Range_ItemRemoved);
					UpdateRangeEntries();
					this.Invalidate();
				}
			}
		}


		public event RangeHitEventHandler RangeHit
		{
			add {RangeHitEvent += value;}
			remove {RangeHitEvent -= value;}
		}


		public event RangeSelectedIndexChangedEventHandler RangeSelectedIndexChanged
		{
			add {RangeSelectedIndexChangedEvent += value;}
			remove {RangeSelectedIndexChangedEvent -= value;}
		}


		/// <summary>
		/// Hidden from the designer, the property grid and IntelliSense; the base behaviour is
		/// unchanged.
		/// </summary>
		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color BackColor
		{
			get{return base.BackColor;}
			set{ base.BackColor = value;}
		}


		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Drawing.Image BackgroundImage
		{
			get{return base.BackgroundImage;}
			set{ base.BackgroundImage = value;}
		}


		[Browsable(false),
		EditorBrowsable(EditorBrowsableState.Never),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override System.Windows.Forms.ImageLayout BackgroundImageLayout
		{
			get{return base.BackgroundImageLayout;}
			set{ base.BackgroundImageLayout = value;}
		}
		#endregion

		private void RangeBar_Resize(object sender, EventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}

		private void RangeBar_Paint(object sender , System.Windows.Forms.PaintEventArgs e)
		{
			Rectangle rect;
			// Only the first band draws its Start label and only the last band draws its End
			// label, so the boundaries between bands get no text.
			bool showDefaultHStart= true;
			//loop through the ranges
			for(int i=0; i<listRanges.Count; i++)
			{
				RangeObject range= listRanges[i];
				// PosRect's Y is measured up from the control's bottom edge and is flipped here;
				// with Height 83, Y 10 and height 20, the band is filled from 53 down to 73 in
				// screen pixels.
				rect= range.PosRect;
				//draw the range
				using(Brush myBrush= new SolidBrush(range.RangeColor))
					e.Graphics.FillRectangle(myBrush, rect.X, this.Height - rect.Y - rect.Height, rect.Width, rect.Height);

				//draw the annotation for the last range
				if(i == (listRanges.Count-1))
					using(Brush textBrush= new SolidBrush(this.ForeColor))
						e.Graphics.DrawString(this.Prefix + range.End.ToString(nfi, Interface._cInfoEnUS) + this.Suffix, this.Font, textBrush,
							rect.X + rect.Width + FontSize/2, this.Height - rect.Y - rect.Height - FontSize/2);

				//draw the annotation for the first range
				if(showDefaultHStart)
				{
					// Labels sit FontSize/2 to the right of the band and are raised by FontSize/2
					// so the text straddles the edge it names; the End label of the last band uses
					// the same offsets at its top edge.
					using(Brush textBrush= new SolidBrush(this.ForeColor))
						e.Graphics.DrawString(this.Prefix + range.Start.ToString(nfi, Interface._cInfoEnUS) + this.Suffix, this.Font, textBrush,
							rect.X + rect.Width + FontSize/2, this.Height - rect.Y - FontSize/2);
					showDefaultHStart= false;
				}

				//draw a line around the selected range edges
				if(i == selectedIndex)
				{
					// Selection bevel: a 3-pixel white line along the right and bottom edges, then
					// dark grey along the top and left, one pixel inside.
					Pen rangePen= new Pen(Color.White);
					rangePen.Width= 3;
					Point[] items= new Point[3];
					items[0]= new Point(rect.X + rect.Width, this.Height - rect.Y - rect.Height);
					items[1]= new Point(rect.X + rect.Width, this.Height - rect.Y);
					items[2]= new Point(rect.X, this.Height - rect.Y);
					e.Graphics.DrawLines(rangePen, items);
					rangePen.Color= Color.DarkGray;
					items[0]= new Point(rect.X + rect.Width, this.Height - rect.Y - rect.Height+1);
					items[1]= new Point(rect.X + 1, this.Height - rect.Y - rect.Height+1);
					items[2]= new Point(rect.X + 1, this.Height - rect.Y);
					e.Graphics.DrawLines(rangePen, items);
					rangePen.Dispose();
				}
			}
		}


		private void RangeColEditor_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}


		private void Range_ItemRemoved(object sender, EventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}


		private void Range_ItemAdded(object sender, EventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}


		private void RangeColEditor_Remove_Pressed(object sender, EventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}


		private void RangeColEditor_Add_Pressed(object sender, EventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}


		private void RangeColEditor_FormClosed(object sender, FormClosedEventArgs e)
		{
			UpdateRangeEntries();
			this.Invalidate();
		}


		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);

			double hitValue= 0;

			foreach(RangeObject range in listRanges)
			{
				// The click's Y is flipped into the bands' bottom-up coordinate. Every band whose
				// HitTest succeeds selects itself and raises RangeHit, so if more than one
				// matches, the last one keeps the selection.
				if(range.HitTest(this.Height - e.Y, out hitValue))
				{
					RangeHitEventArgs parameters= new RangeHitEventArgs(hitValue, range.Start, range.End);
					// Finds the band's index by reference; assigning SelectedIndex raises
					// RangeSelectedIndexChanged before RangeHit is raised.
					for(int i= 0; i<listRanges.Count; i++)
					{
						if(listRanges[i] == range)
							SelectedIndex= i;
					}

					if(RangeHitEvent != null)
						RangeHitEvent(this, parameters);
				}
			}
		}


		/// <summary>
		/// Every setter and list change calls this before Invalidate, so each band receives the
		/// current Minimum, Maximum, control size, font height and margin through Update before
		/// Paint or HitTest reads it.
		/// </summary>
		private void UpdateRangeEntries()
		{
			//loop through the ranges
			for(int i=0; i<listRanges.Count; i++)
				//update the range entries
				listRanges[i].Update(defaultRange.Start, defaultRange.End, this.Width, this.Height, FontSize, RightXMargin);
		}


		public void RemoveSelectedRange()
		{
			// At least two bands must exist, a band must be selected, and the last band can't be
			// removed.
			if(listRanges == null || listRanges.Count < 2 || selectedIndex == -1 || selectedIndex == listRanges.Count-1)
				return;

			// The next band's Start drops to the removed band's Start so no gap opens; for
			// example, removing [10,20] from [0,10],[10,20],[20,30],[30,..] leaves
			// [0,10],[10,30],[30,..].
			if(SelectedIndex < listRanges.Count - 2 || SelectedIndex == 0)
				listRanges[selectedIndex+1].Start= listRanges[selectedIndex].Start;
			// Removing a second-to-last band that has a band before it instead pulls Maximum down
			// to the End of that band, and UpdateLastRange then starts the last band there.
			if(SelectedIndex == listRanges.Count - 2 && SelectedIndex > 0)
				Maximum= listRanges[SelectedIndex-1].End;

			listRanges.Remove(listRanges[selectedIndex]);
			if(selectedIndex == Items.Count)
				SelectedIndex= SelectedIndex-1;

			UpdateLastRange();

			UpdateRangeEntries();
			this.Invalidate();
		}


		private void UpdateLastRange()
		{
			// The last band needs a band before it to chain its Start from.
			if(listRanges.Count < 2)
				return;

			listRanges[listRanges.Count-1].Start= listRanges[listRanges.Count-2].End;
			// The last band ends at Minimum + (Maximum − Minimum)/0.9 rather than at Maximum; with
			// Minimum 0 and Maximum 90 it ends at 100.
			listRanges[listRanges.Count-1].End= defaultRange.Start + (defaultRange.End - defaultRange.Start)/0.9;
		}


		public void InsertLastRange(Color colorRange)
		{
			double rStart, rEnd;
			// The first band spans Minimum to Maximum; every later band starts at the last band's
			// End and gets the same end value as in UpdateLastRange.
			if(listRanges.Count == 0)
			{
				rStart= defaultRange.Start;
				rEnd= defaultRange.End;
			}
			else
			{
				rStart= listRanges[listRanges.Count-1].End;
				rEnd= defaultRange.Start + (defaultRange.End - defaultRange.Start)/0.9;
			}

			RangeObject range= new RangeObject(rStart, rEnd);
			listRanges.Add(range);
			// The colour is set after Add, so the UpdateRangeEntries and Invalidate calls below
			// repaint with it.
			range.RangeColor= colorRange;

			UpdateRangeEntries();
			this.Invalidate();
		}


		public void InsertSelectedRange(double interval, Color rangeColor)
		{
			if(interval <= 0 || selectedIndex == -1)
				return;

			// Needs a selected band, as the other edit methods do; the new band starts at the
			// selected band's Start and is interval wide.
			RangeObject para= new RangeObject(listRanges[selectedIndex].Start, listRanges[selectedIndex].Start + interval);
			para.RangeColor= rangeColor;

			// Shifts the selected band and every band after it, except the last, up by interval,
			// and raises Maximum to match; with [0,10],[10,20],[20,..], Maximum 20, index 1
			// selected and interval 5, this gives [0,10],[15,25] and Maximum 25.
			if(selectedIndex < Items.Count)
			{
				//update all the ranges, add the interval
				for(int i= selectedIndex; i<listRanges.Count - 1; i++)
				{
					RangeObject r= listRanges[i];
					r.Start += (double)interval;
					r.End += (double)interval;
				}
				Maximum+= (double)interval;
			}

			// The new band takes the selected index, so selectedIndex now points to it; the
			// example becomes [0,10],[10,15],[15,25], and UpdateLastRange moves the last band's
			// Start to 25.
			listRanges.Insert(selectedIndex, para);

			UpdateLastRange();
			UpdateRangeEntries();
			this.Invalidate();
		}


		public void ModifySelectedRangeInterval(double interval)
		{
			// No selection, a non-positive interval or a selected last band leaves everything
			// unchanged.
			if(selectedIndex < 0 || interval <= 0 || (selectedIndex == listRanges.Count - 1))
				return;

			RangeObject Range = listRanges[selectedIndex];
			if((Range.End - Range.Start) == interval)
				return;

			// The width change; with [10,20] resized to 15, modifiedValue is 5, so [20,30] shifts
			// to [25,35], Maximum goes from 30 to 35 and the selected band becomes [10,25].
			double modifiedValue= interval - (Range.End - Range.Start);

			if(SelectedIndex < listRanges.Count - 1)
			{
				for(int i= selectedIndex+1; i<listRanges.Count-1; i++)
				{
					RangeObject r= listRanges[i];
					r.Start += modifiedValue;
					r.End += modifiedValue;
				}
			}
			// Maximum moves even when the loop above shifted nothing, as when the second-to-last
			// band is resized.
			Maximum+= modifiedValue;
			Range.End= Range.Start + interval;

			UpdateLastRange();
			UpdateRangeEntries();
			this.Invalidate();
		}


		public void UpdateRangeBar()
		{
			// Public entry for callers that edit Items directly: it re-chains the last band and
			// redraws.
			UpdateLastRange();
			UpdateRangeEntries();
			this.Invalidate();
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				RangeColEditor.MyFormClosed -= new RangeColEditor.MyFormClosedEventHandler(RangeColEditor_FormClosed);
				RangeColEditor.MyPropertyValueChanged -= new RangeColEditor.MyPropertyValueChangedEventHandler(RangeColEditor_PropertyValueChanged);
				RangeColEditor.Add_Pressed-=new RangeColEditor.MyButtonAddEventHandler(RangeColEditor_Add_Pressed);
				RangeColEditor.Remove_Pressed-=new RangeColEditor.MyButtonRemoveEventHandler(RangeColEditor_Remove_Pressed);
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// RangeBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "RangeBar";
			this.Size = new System.Drawing.Size(528, 83);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.RangeBar_Paint);
			this.Resize += new System.EventHandler(this.RangeBar_Resize);
			this.ResumeLayout(false);
		}
		#endregion
	}


	/// <summary>
	/// Data for RangeHit, held in public fields: the value under the click and the Start and End of
	/// the band that was hit.
	/// </summary>
	public class RangeHitEventArgs : EventArgs
	{
		public double HitValue;
		public double RangeStart;
		public double RangeEnd;


		public RangeHitEventArgs(double HitValue, double RangeStart, double RangeEnd)
		{
			this.HitValue= HitValue;
			this.RangeStart= RangeStart;
			this.RangeEnd= RangeEnd;
		}
	}
}
