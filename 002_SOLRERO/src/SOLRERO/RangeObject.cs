using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel;

namespace SOLRERO
{
	/// <summary>
	/// Rango
	/// </summary>
	public class RangeObject
	{
		double d_Start = 0.0;
		double d_End = 1.0;
		int startEdge; // start edge in control coordinates
		int endEdge; // end edge in control coordinates
		int width; // width in control coordinates
		double scale; // Scale
		Rectangle rectangle; // Rectángulo
		int margin; // Margen (altura del texto)
		double d_Minimum; // Mínimo del universo
		Color color_0 = Color.Red; // color de la contenedora
        
        /// <summary>
        /// The default constructor.
        /// </summary>
        public RangeObject()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="d_Start"></param>
		/// <param name="d_End"></param>
		public RangeObject(double d_Start, double d_End)
		{
			this.d_Start = d_Start;
			this.d_End = d_End;
		}

        /// <summary>
        /// Sets the start value of the range.
        /// </summary>
		[Category("Range")]
		public double Start
		{
			get {return d_Start;} 
			set { d_Start = value; }
		}
        /// <summary>
        /// Sets the end value of the range.
        /// </summary>
		[Category("Range")]
		public double End
		{
			get {return d_End;} 
			set { d_End = value; }
		}

        /// <summary>
        /// Sets the color of this range.
        /// </summary>
		[Category("Range")]
		public System.Drawing.Color RangeColor
		{
			get { return color_0; } 
			set { color_0 = value; }
		}

		/// <summary>
		/// Returns the range as a Rectangle in viewport coordinates. Only valid after call to method UpdateView
		/// </summary>
		internal Rectangle ViewRectangle
		{ get
			{
                rectangle.X = 0;
                rectangle.Y = startEdge;
                rectangle.Width = width - rectangle.X;
                rectangle.Height = endEdge - rectangle.Y;
                return rectangle;
			}
		}

		/// <summary>
		/// Devuelve valores para trabajar en la escala de pantalla a
		/// partir de los de escala universo
		/// </summary>
		internal void UpdateView(
			double minimum, 
			double maximum, 
			int controlWidth, 
			int controlHeight, 
			int textMargin, 
			int rightMargin)
		{
			margin = textMargin;
			d_Minimum = minimum;
			this.scale = (controlHeight*0.9-2*margin) / (maximum-minimum);
			// En Y la posición del inicio y fin del rango
			// es la posición en universo por el incremento y acumulado con el margen
			startEdge = (int)((d_Start-minimum)*this.scale)+margin; 
			endEdge = (int)((d_End-minimum)*this.scale)+margin; // externo superior
			// la anchura de la ventana es la del control menos el margen
			width = controlWidth - rightMargin;
		}

		/// <summary>
		/// Devuelve los valores de universo en un rango a partir
		/// de coordenadas en pantalla
		/// </summary>
		/// <param name="position"></param>
		/// <param name="value"></param>
		/// <returns>
        /// "true", if the mouse click is on the element, "false", if not.
        /// </returns>
		internal bool HitTest(int position, out double value)
		{
            value = 0;
            if (position < startEdge || position > endEdge)
                return false;
            value = (position - margin) / scale + d_Minimum;
            return true;
        }
        /// <summary>
        /// Converts all information of this range in a string.
        /// </summary>
        /// <returns>
        /// The needed information.
        /// </returns>
		public override string ToString()
		{
			return string.Format("{0},{1}", d_Start, d_End);
		}
	}
}
