using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel;

namespace SOLRERO
{
	public class RangeBar : UserControl
	{		
		int textHeight; // altura del texto en píxeles
		int rightMargin = 0; // right margin
		int selectedIndex = -1; // índice de contenedora seleccionado
		int decimalPlaces = 0; // número de cifras decimales
		string prefix = ""; // prefijo
		string suffix = ""; // sufijo
		string numberFormat = "";
		System.ComponentModel.IContainer components;
		RangeObject masterRange = new RangeObject(); // rango maestro
		RangesCol ranges = new RangesCol(); // rangos
 
		public delegate void RangeHitEventHandler(object sender, RangeHitEventArgs e);
		public delegate void RangeSelectedIndexChangedEventHandler(object sender, EventArgs e);

		[Description("Sets the Minimum Range."),
		DefaultValue(true),
		Category("Range")]
		public double Minimum 
		{ 
			get { return masterRange.Start; }
			set { masterRange.Start = value; UpdateRanges(); this.Invalidate(); }
		} 

		[Description("Sets the Maximum Range."),
		DefaultValue(true),
		Category("Range")]
		public double Maximum 
		{ 
			get{ return masterRange.End; }
			set { masterRange.End = value; UpdateRanges(); this.Invalidate(); }
		}

		[Description("Sets the control´s right margin."),
		DefaultValue(true),
		Category("Range")]
		public int RightMargin 
		{ 
			get{ return rightMargin; }
			set { rightMargin = value; UpdateRanges(); this.Invalidate(); }
		}

		[Description("Sets the index of the selected range."),
		DefaultValue(true),
		Category("Range")]
		public int SelectedIndex 
		{ 
			get{ return selectedIndex; }
			set 
			{ 
				selectedIndex = value; 
				UpdateRanges(); 
				this.Invalidate(); 
				if (RangeSelectedIndexChanged != null)
					RangeSelectedIndexChanged(this,new EventArgs());
			}
		}

		[Description("Sets the number of decimal places for annotations."),
		DefaultValue(true),
		Category("Range")]
		public int DecimalPlaces 
		{ 
			get{ return decimalPlaces; }
			set 
			{
				if (value>16)
					decimalPlaces = 16;
				else if (value < 0)
					decimalPlaces = 0;
				else
					decimalPlaces = value;
				numberFormat = "0";
				if (decimalPlaces > 0)
				{
					numberFormat += ".";
					for(int i=0;i<decimalPlaces;i++)
						numberFormat +="0";
				}
				UpdateRanges(); 
				this.Invalidate();
			}
		}

		[Description("Sets the prefix for annotations."),
		DefaultValue(true),
		Category("Range")]
		public string Prefix 
		{ 
			get{ return prefix; }
			set{ prefix = value; UpdateRanges(); this.Invalidate();}
		}

		[Description("Sets the suffix for annotations."),
		DefaultValue(true),
		Category("Range")]
		public string Suffix 
		{ 
			get{ return suffix; }
			set{ suffix = value; UpdateRanges(); this.Invalidate();}
		}

		[Description("The ranges colletion."),
		Category("Ranges"),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Content),
		Editor(typeof(RangeColEditor), typeof(UITypeEditor))]
		public RangesCol Items 
		{ 
			get{ return ranges; }
			set
			{
				ranges.ItemAdded -= new RangesCol.AddEventHandler(ranges_ItemAdded);
				ranges.ItemRemoved -= new RangesCol.RemoveEventHandler(ranges_ItemRemoved);
				ranges = value;
				ranges.ItemAdded += new RangesCol.AddEventHandler(ranges_ItemAdded);
				ranges.ItemRemoved += new RangesCol.RemoveEventHandler(ranges_ItemRemoved);
				UpdateRanges();
				this.Invalidate();
			}
		}

		[Browsable(false), 
		EditorBrowsable(EditorBrowsableState.Never), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color BackColor
		{
			get{ return base.BackColor; }
			set{base.BackColor = value;}
		}

		[Browsable(false), 
		EditorBrowsable(EditorBrowsableState.Never), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Image BackgroundImage
		{
			get{ return base.BackgroundImage;}
			set{ base.BackgroundImage=value;}
		}

		[Browsable(false), 
		EditorBrowsable(EditorBrowsableState.Never), 
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override ImageLayout BackgroundImageLayout
		{
			get{ return base.BackgroundImageLayout;}
			set{ base.BackgroundImageLayout=value;}
		}
	
		/// <summary>
		/// Evento que se dispara cuando se pulsa una barra,
		/// el evt_args contiene los valores del rango acumulado sobre el que se ha pinchado
		/// </summary>
		public event RangeHitEventHandler RangeHit;
		public event RangeSelectedIndexChangedEventHandler RangeSelectedIndexChanged;

		public RangeBar()
		{
			InitializeComponent();

			ranges.ItemAdded +=new RangesCol.AddEventHandler(ranges_ItemAdded);
			ranges.ItemRemoved +=new RangesCol.RemoveEventHandler(ranges_ItemRemoved);
			RangeColEditor.MyFormClosed+=new RangeColEditor.MyFormClosedEventHandler(RangeBar_MyFormClosed);
			RangeColEditor.MyPropertyValueChanged +=new RangeColEditor.MyPropertyValueChangedEventHandler(RangeBar_MyPropertyValueChanged);
			RangeColEditor.Add_Pressed +=new RangeColEditor.MyButtonAddEventHandler(RangeBar_Add_Pressed);
			RangeColEditor.Remove_Pressed +=new RangeColEditor.MyButtonRemoveEventHandler(RangeBar_Remove_Pressed);

			using (Graphics graphics = this.CreateGraphics())
				textHeight = (int)(this.Font.SizeInPoints * graphics.DpiX / 72.0f);
		}

		private void RangeBar_Resize(object sender, EventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		private void RangeBar_Paint(object sender, PaintEventArgs e)
		{
			Rectangle rectangle;
			bool resGt0 = true;
			int i;
			RangeObject rangeObject;
	
			// paint every range
			for (i = 0; i < ranges.Count; i++)
			{
				rangeObject = ranges[i];
				rectangle = rangeObject.ViewRectangle;
				Brush brush = new SolidBrush(rangeObject.RangeColor);
				e.Graphics.FillRectangle(
					brush,
					rectangle.X,
					this.Height - rectangle.Y - rectangle.Height,
					rectangle.Width,			
					rectangle.Height);
				brush.Dispose();
				brush = new SolidBrush(this.ForeColor);

				// annotations
				if (i == ranges.Count - 1)
					e.Graphics.DrawString(
						Prefix+rangeObject.End.ToString(numberFormat, Interface._cInfoEnUS)+Suffix,
						this.Font, 
						brush,
						rectangle.X + rectangle.Width + textHeight/2,
						this.Height - rectangle.Y - rectangle.Height - textHeight/2);
				if (resGt0)
				{
					e.Graphics.DrawString(
						Prefix+rangeObject.Start.ToString(numberFormat, Interface._cInfoEnUS) + Suffix,
						this.Font,  
						brush,
						rectangle.X + rectangle.Width + textHeight/2,
						this.Height - rectangle.Y - textHeight/2);
					resGt0 = false;
				}
				brush.Dispose();

				// frame selected range
				if (i == selectedIndex)
				{
					Pen pen = new Pen(Color.White);
					pen.Width = 3;
					Point[] points = new Point[3];

					points[0] = new Point(rectangle.X + rectangle.Width, this.Height - rectangle.Y - rectangle.Height);
					points[1] = new Point(rectangle.X + rectangle.Width, this.Height - rectangle.Y );
					points[2] = new Point(rectangle.X, this.Height - rectangle.Y);
					e.Graphics.DrawLines(pen, points);
					pen.Color = Color.DarkGray;
					points[0] = new Point(rectangle.X + rectangle.Width, this.Height - rectangle.Y - rectangle.Height + 1);
					points[1] = new Point(rectangle.X + 1, this.Height - rectangle.Y - rectangle.Height + 1);
					points[2] = new Point(rectangle.X + 1,this.Height - rectangle.Y);
					e.Graphics.DrawLines(pen, points);
					pen.Dispose();
				}
			}		
		}

		void RangeBar_MyPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		void ranges_ItemRemoved(object sender, EventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		void ranges_ItemAdded(object sender, EventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		void RangeBar_Remove_Pressed(object sender, EventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		void RangeBar_Add_Pressed(object sender, EventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		void RangeBar_MyFormClosed(object sender, FormClosedEventArgs e)
		{
			UpdateRanges();
			this.Invalidate();
		}

		/// <summary>
		/// Cuando se recibe notificación de click de mouse sobre la barra, dispara evento
		/// con información de la contenedora sobre las que se ha producido el pulsado
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick (e);

			double hitValue = 0.0;

			// if the mouse hits a range, generate an event and pass a rangehitargs
			// if during the hit, the mouse didn't hit any range, it doesn´t matter
			foreach(RangeObject rangeObject in ranges)
				if (rangeObject.HitTest(this.Height - e.Y, out hitValue))
				{
					RangeHitEventArgs rangeHitEventArgs = new RangeHitEventArgs(hitValue,rangeObject.Start, rangeObject.End);
					for(int i=0;i< ranges.Count;i++)
						if (ranges[i] == rangeObject)
							SelectedIndex = i;
					if(RangeHit != null)
						RangeHit(this,rangeHitEventArgs);
				}
		}

		private void UpdateRanges()
		{
			for (int i = 0; i < ranges.Count; i++)
				ranges[i].UpdateView(
					masterRange.Start, 
					masterRange.End, 
					this.Width, 
					this.Height,  
					textHeight, 
					rightMargin);
		}

		/// <summary>
		/// Borra la contenedora seleccionada anterior.
		/// Si el índice seleccionado es el último de la colección
		/// no hace nada, si no ajusta el extremo derecho
		/// si es el penúltimo y la colección tiene 3 rangos,
		/// ajusta el final de la contenedora penultima (la penúltima es
		/// la que ha de borrarse, mantiene final anterior negociable)
		/// si la colección tiene más de 3 rangos, ajusta el extremo derecho
		/// de la seleccionada sin cambio en la anterior.
		/// Finalmente, ajusta el extremo derecho de la penúltima ventana para
		/// que el total del rango sea el mismo que antes del borrado
		/// </summary>
		public void RemoveSelectedRange()
		{
			if (ranges == null)
				return;

			// la última no se puede borrar 
			if (ranges.Count < 2 || selectedIndex == -1)
				return;
			if (selectedIndex == ranges.Count - 1)
				return;

			// reduce ventana sig se se borra una anterior a la última
			if (SelectedIndex < ranges.Count - 2 || SelectedIndex == 0)
				ranges[selectedIndex+1].Start = ranges[selectedIndex].Start;

			// si hay menos de 3 ventanas, la seleccionada debe ser la penúltima
			// en caso contrario, ajustar ventana anterior para que su final sea igual que la anterior a la borrrada
			if (SelectedIndex == ranges.Count - 2 && SelectedIndex > 0) // la última ventana no es borrable
				Maximum = ranges[SelectedIndex-1].End;

			ranges.Remove(ranges[selectedIndex]);

			// deselecciona contenedora si es la última de la colección después del borrado
			// la última no es editable: sólo puede cambiar su inicio
			if (selectedIndex == Items.Count)
				SelectedIndex = SelectedIndex-1;

			// ajustar el final de ventana penúltima 
			AdjustLastRange();

			// repintar con las barras agrandadas
			UpdateRanges();
			this.Invalidate();
		}

        /// <summary>
        /// Ajusta inicio y final de la última ventana en inserción o borrado.
        /// </summary>
        private void AdjustLastRange()
        {
            if (ranges.Count < 2)
            {
                // solo puede haber un rango
                return;
            }
            ranges[ranges.Count - 1].Start = ranges[ranges.Count - 2].End;
            ranges[ranges.Count - 1].End = masterRange.Start + (masterRange.End - masterRange.Start) / 0.9;     
        }

		/// <summary>
		/// Añade contenedora al final, no incrementa el rango,
		/// ajusta el máximo atendiendo al incremento del último rango de la colección
		/// y lo pone como el fin de la penúltima ventana
		/// </summary>
		public void InsertLastRange(Color colorRange)
		{
			double d_start;
			double d_end;
			if (ranges.Count == 0)
			{
				d_start = masterRange.Start;
				d_end = masterRange.End;
			}
			else
			{
				d_start = ranges[ranges.Count-1].End;
				d_end = masterRange.Start + (masterRange.End-masterRange.Start) /0.9;
			}

			RangeObject newRange = new RangeObject(d_start, d_end);
			ranges.Add(newRange);
			newRange.RangeColor = colorRange;

			//repaint
			UpdateRanges();
			this.Invalidate();
		}

		/// <summary>
		/// Se inserta la contenedora después de la seleccionada
		/// Si la seleccionada no es la útlima y el valor de final ha
		/// sido introducido por el usuario, ajusta éste en base a éste
		/// y desplaza las ventanas posteriores para mantener los inicios y finales incrementales
		/// </summary>
		public void InsertSelectedRange(double interval, Color rangeColor)
		{
			if (interval <= 0.0)
				return;
			if (selectedIndex < 0)
				return;
			RangeObject newRange = new RangeObject(ranges[selectedIndex].Start, ranges[selectedIndex].Start + interval);
			newRange.RangeColor = rangeColor;

			if (selectedIndex < ranges.Count)
			{
				// ajusta el máximo: crece el rango del formulario
				for (int i = selectedIndex; i < ranges.Count -1; i++)
				{
					RangeObject range = ranges[i];
					range.Start = range.Start + interval;
					range.End = range.End + interval;
				}
				Maximum = Maximum + interval;
			}
			ranges.Insert(selectedIndex,newRange);
			AdjustLastRange();
			UpdateRanges();
			this.Invalidate();
		}
	
		/// <summary>
		/// Si el intervalo no es el mismo que el que existe,
		/// crece al intervalo deseado a partir del seleccionado
		/// añadiendo el incremento al formulario del rango general
		/// </summary>
		public void ModifySelectedRangeInterval(double interval)
		{
			if (SelectedIndex < 0)
				return;
			if (interval <= 0.0)
				return;
			// la última contenedora no es modificable
			if (SelectedIndex == ranges.Count - 1) // la última ventana no es editable
				return;

			RangeObject objRangeToChange = ranges[SelectedIndex];
			// compruebo si hay cambio de intervalo
			if ( (objRangeToChange.End-objRangeToChange.Start) == interval)
				return;

			double difference = interval-(objRangeToChange.End-objRangeToChange.Start);

			// desplaza las ventanas posteriores
			if (SelectedIndex < ranges.Count - 1)
				for (int i = selectedIndex+1; i < ranges.Count -1; i++)
				{
					RangeObject obj = ranges[i];
					obj.Start = obj.Start + difference;
					obj.End = obj.End + difference;
				}
			
			Maximum = Maximum + difference;

			// ajusta ventana
			objRangeToChange.End= objRangeToChange.Start+interval;

			// ajusta final penúltima
			AdjustLastRange();

			//repaint
			UpdateRanges();
			this.Invalidate();
		}

		public void UpdateRangeBar()
		{
			AdjustLastRange();
			// repaint
			UpdateRanges();
			this.Invalidate();
		}

		/// <summary>
		/// Liberar los recursos que se estén utilizando.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RangeColEditor.MyFormClosed -= new RangeColEditor.MyFormClosedEventHandler(RangeBar_MyFormClosed);
				RangeColEditor.MyPropertyValueChanged -= new RangeColEditor.MyPropertyValueChangedEventHandler(RangeBar_MyPropertyValueChanged);
				RangeColEditor.Add_Pressed -= new RangeColEditor.MyButtonAddEventHandler(RangeBar_Add_Pressed);
				RangeColEditor.Remove_Pressed -= new RangeColEditor.MyButtonRemoveEventHandler(RangeBar_Remove_Pressed);
			}
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Código generado por el Diseñador de componentes 
		/// <summary> 
		/// Método necesario para admitir el Diseñador, no se puede modificar
		/// el contenido del método con el editor de código.
		/// </summary>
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

	public class RangeHitEventArgs : EventArgs 
	{ 
		public double HitValue, RangeStart, RangeEnd;
		public RangeHitEventArgs(double HitValue, double RangeStart, double RangeEnd)  
		{ 
			this.HitValue = HitValue; 
			this.RangeStart = RangeStart;
			this.RangeEnd = RangeEnd;
		} 
	} 
}
