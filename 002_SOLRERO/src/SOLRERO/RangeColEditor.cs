/*
 * Extends the standard collection editor so outside code can react to its dialog through four
 * static events: form closed, property value changed, New pressed and Remove pressed.
 * CreateCollectionForm takes the form the base editor builds, retitles it, and finds controls by
 * their position in its layout: the first TableLayoutPanel, that panel's child 5 as the property
 * grid, and child 1 as an inner panel whose children 0 and 1 are the New and Remove buttons.
 * Private handlers are attached to these controls, and each one re-raises the matching static
 * event. Because the events are static, one subscription hears from every RangeColEditor instance,
 * and the sender is always the editor, never the control.
 */
using System;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;

//This is a system for creating and maintaining a user-created collection.  
//This collection holds a set of user-defined objects 



namespace SOLRERO
{
	/// <summary>
	/// CollectionEditor extension that provides *New* and *Remove* events 
	/// </summary>
	public class RangeColEditor :  CollectionEditor
	{
		// Create a new delegate to handle close of the Collection form
    	public delegate void  MyFormClosedEventHandler(object sender, FormClosedEventArgs e);
    	/// <summary>
    	/// Raised from the dialog's FormClosed with the form's own close arguments.
    	/// </summary>
    	public static event MyFormClosedEventHandler MyFormClosed;
    	// Create a new delegate to handle change of properties
    	public delegate void  MyPropertyValueChangedEventHandler(object sender, PropertyValueChangedEventArgs e);
    	/// <summary>
    	/// Raised in two ways: once with null arguments while the form is being built and its
    	/// property grid is found, and later with the grid's real arguments on each edit, so
    	/// subscribers must accept a null e.
    	/// </summary>
    	public static event MyPropertyValueChangedEventHandler MyPropertyValueChanged;
    	// Create a new delegate to handle pressing of the *New* button
    	public delegate void  MyButtonAddEventHandler(System.Object sender, EventArgs e);
    	/// <summary>
    	/// Raised for every click on the button at position 0 of the inner button panel; the event
    	/// carries no information about which item was created.
    	/// </summary>
    	public static event MyButtonAddEventHandler Add_Pressed;
    	// Create a new delegate to handle pressing of the *Remove* button
    	public delegate void  MyButtonRemoveEventHandler(System.Object sender, EventArgs e);
    	/// <summary>
    	/// Raised for every click on the button at position 1 of the inner button panel, with no
    	/// reference to the removed item.
    	/// </summary>
    	public static event MyButtonRemoveEventHandler Remove_Pressed;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="type">type of colection</param>
        public RangeColEditor(Type type) : base(type)
        {
        }

        /// <summary>
        /// Create a new form for editing the collection
        /// </summary>
        /// <returns>Returns the CollectionForm window</returns>
        protected override CollectionForm CreateCollectionForm()
        {

            // Get the System generated CollectionEditor form
            CollectionForm x = base.CreateCollectionForm();
            // handle close of form
            x.FormClosed += new FormClosedEventHandler(this.X_Closed);
        	// set form title
            x.Text = "Colored Ranges";
            //get the first control on the form
            if(x.Controls[0] is TableLayoutPanel)
            {
            	// cast it to a tablelayoutpanel
            	TableLayoutPanel y = x.Controls[0] as TableLayoutPanel;
            	// get control 5 on the tablelayoutpanel
            	if(y.Controls[5] is PropertyGrid)
            	{
            		// if it is a propertygrid, see if the delagate dealing with property editing has a subscriber 
            		if(MyPropertyValueChanged != null)
            		{
            			// if so, call the subscriber(s)
            			MyPropertyValueChanged(this, null);
            		}
            	}
            	// handle edit to property with a subscriber
            	(y.Controls[5] as PropertyGrid).PropertyValueChanged += new PropertyValueChangedEventHandler(this.PropertyValueChanged);
            	// get control 1 on the first tablelayoutpanel
            	if(y.Controls[1] is TableLayoutPanel)
            	{
            		// cast it to another tablelayoutpanel
            		TableLayoutPanel z = y.Controls[1] as TableLayoutPanel;
            		// get control 0 on the 2nd tablelayoutpanel
            		if(z.Controls[0] is Button)
            		{
            			// if it is a button, handle click
            			((Button) z.Controls[0]).Click += new EventHandler(this.BtnNew_Clicked);
            		}
            		// get contol 1 on the 2nd tablelayoutpanel
            		if(z.Controls[1] is Button)
            		{
            			// if it is a button, handle click
            			((Button) z.Controls[1]).Click += new EventHandler(BtnRemove_Clicked);
            		}
            	}
            }
            // If the first control is not a TableLayoutPanel, the form is returned with only its
            // title and close handler set.
            return x;
        }
        
        
        // handle clicks on the "New" item button
        private void  BtnNew_Clicked(object sender, EventArgs e)
        {
            // if there is a subscriber to add button being pressed, call it
            if (Add_Pressed != null)
            {
                // Forwards the button's EventArgs, with this editor as sender in place of the
                // button.
                Add_Pressed(this, e);
            }
        }
        
        // handle clicks on the "Remove" item button
        private void  BtnRemove_Clicked(object sender, EventArgs e)
        {
            // if there is a subscriber to remove button being pressed, call it
            if (Remove_Pressed != null)
            {
                // Same forwarding pattern as the New button, with this editor as sender.
                Remove_Pressed(this, e);
            }
        }
        
        // handle property value change
        private void  PropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            // if there is a subscriber to property value changed, call it
            if (MyPropertyValueChanged != null)
            {
                // Passes the grid's arguments through, so subscribers can read the changed item
                // and its old value.
                MyPropertyValueChanged(this, e);
            }
        }
        
        // handle close of the form
        private void  X_Closed(object sender, FormClosedEventArgs e)
        {
            // if there is a subscriber to form closed, call it
            if (MyFormClosed != null)
            {
                // The form's close reason reaches subscribers through e.
                MyFormClosed(this, e);
            }
        }
    }
}
