/*
 * Extends the standard collection editor so changes made in its dialog can be observed from
 * outside. When the dialog is built, it finds the property grid and the add and remove buttons by
 * position and hooks them. Property edits, button clicks and the dialog closing are re-raised as
 * static events.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Design;

namespace SOLRERO
{
	/// <summary>
	/// CollectionEditor del control RangeBar
	/// </summary>
	public class RangeColEditor : CollectionEditor
	{
		/// <summary>
		/// The events are static, so every subscriber, such as each RangeBar, hears every editor
		/// instance.
		/// </summary>
		public delegate void MyFormClosedEventHandler(object sender, FormClosedEventArgs e);
		public static event MyFormClosedEventHandler MyFormClosed;
		public delegate void MyPropertyValueChangedEventHandler(object sender, PropertyValueChangedEventArgs e);
		public static event MyPropertyValueChangedEventHandler MyPropertyValueChanged;
		public delegate void MyButtonAddEventHandler(object sender, EventArgs e);
		public static event MyButtonAddEventHandler Add_Pressed;
		public delegate void MyButtonRemoveEventHandler(object sender, EventArgs e);
		public static event MyButtonRemoveEventHandler Remove_Pressed;

		public RangeColEditor(Type type) : base(type)
		{
		}

		protected override CollectionForm CreateCollectionForm()
		{
			// engancha los eventos del PropertyGrid y de los botones de añadir y quitar
			// del TableLayoutPanel del collectionform
			CollectionForm formulario = base.CreateCollectionForm ();
			Form form = formulario as Form;
			form.FormClosed+=new FormClosedEventHandler(form_FormClosed);
			form.Text = "Ranges Collection editor"; 
			// The lookup depends on fixed child positions: the outer panel is the form's first
			// control, its sixth child is the property grid, and its second child is a panel whose
			// first two children are the add and remove buttons.
			if (form.Controls[0] is TableLayoutPanel)
			{
				TableLayoutPanel tableLayoutPanel = form.Controls[0] as TableLayoutPanel;
				if (tableLayoutPanel.Controls[5] is PropertyGrid)
				{
					// Fired once with null arguments as the dialog is created, so handlers must
					// not read the event arguments.
					if (MyPropertyValueChanged != null)
						MyPropertyValueChanged(this, null);
				}
				(tableLayoutPanel.Controls[5] as PropertyGrid).PropertyValueChanged +=
					new PropertyValueChangedEventHandler(this.PropertyGrid_PropertyValueChanged);
				if (tableLayoutPanel.Controls[1] is TableLayoutPanel)
				{
					TableLayoutPanel addRemoveTableLayoutPanel = tableLayoutPanel.Controls[1] as TableLayoutPanel;
					if (addRemoveTableLayoutPanel.Controls[0] is Button)
						(addRemoveTableLayoutPanel.Controls[0] as Button).Click+=new EventHandler(RangeColEditor_Add_Click);
					if (addRemoveTableLayoutPanel.Controls[1] is Button)
						(addRemoveTableLayoutPanel.Controls[1] as Button).Click+=new EventHandler(RangeColEditor_DelClick);
				}
			}
			return formulario;
		}
		void RangeColEditor_Add_Click(object sender, EventArgs e)
		{
			if (Add_Pressed != null)
				Add_Pressed(this, e);
		}

		void RangeColEditor_DelClick(object sender, EventArgs e)
		{
			if (Remove_Pressed != null)
				Remove_Pressed(this, e);
		}

		void PropertyGrid_PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
		{
			if (MyPropertyValueChanged != null)
				MyPropertyValueChanged(this, e);
		}

		void form_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (MyFormClosed != null)
				MyFormClosed(this, e);
		}
	}
}
