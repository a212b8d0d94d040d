/*
 * Supplies concrete columns and value converters on top of the base column. The text column emits
 * a TextBlock for display and an AgDataGridTextBox for editing, with alignment and wrapping taken
 * from its own properties, and moves values as strings. The check column uses a CheckBox both for
 * display and for editing; a click on a display checkbox asks the owner to start editing and
 * undoes the toggle when that fails. The converters format dates, numbers and image sources for
 * bindings and convert one way only.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DevExpress.AgDataGrid.Editors;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using DevExpress.AgDataGrid;

namespace DevExpress.AgDataGrid {
	public class AgDataGridTextColumn : AgDataGridColumn {
		TextAlignment horizontalContentAlignment;
		TextWrapping textWrapping;
		
		public AgDataGridTextColumn() {
			textWrapping = TextWrapping.NoWrap;
			horizontalContentAlignment = TextAlignment.Left;
		}
		
		/// <summary>
		/// Any change asks the owner to refresh display templates, since the alignment is written
		/// into the generated markup.
		/// </summary>
		public TextAlignment HorizontalContentAlignment {
			get { return horizontalContentAlignment; }
			set {
				if(value == horizontalContentAlignment)
					return;
				horizontalContentAlignment = value;
				HorizontalAlignmentChanged();
			}
		}
		public TextWrapping TextWrapping {
			get { return textWrapping; }
			set {
				if(textWrapping == value)
					return;
				textWrapping = value;
				OnTextWrappingChanged();
			}
		}
		
		protected virtual void HorizontalAlignmentChanged() {
			Owner.OnColumnCellDisplayTemplateChanged(this);
		}
		
		protected virtual void OnTextWrappingChanged() {
			Owner.OnColumnCellDisplayTemplateChanged(this);
		}
		
		/// <summary>
		/// With Right alignment this yields &lt;local:AgDataGridTextBox TextAlignment='Right'/&gt;,
		/// and the local prefix resolves through the namespaces in the base template text.
		/// </summary>
		protected override string GetCellDefaultEditControlTemplateText() {
			return string.Format("<local:AgDataGridTextBox TextAlignment='{0}'/>",
				GetHorizontalContentAlignment().ToString());
		}
		
		/// <summary>
		/// Always reports a value: the text box's current text as a string, with no conversion to
		/// the field's type here and no EndEditing handlers raised.
		/// </summary>
		protected internal override object GetEditorValue(FrameworkElement editor, out bool hasValue) {
			hasValue = true;
			return (editor as AgDataGridTextBox).Text;
		}
		
		/// <summary>
		/// Null shows as empty text, and all text is selected so typing replaces it; BeginEditing
		/// handlers are not raised by this override.
		/// </summary>
		protected internal override void SetEditorValue(FrameworkElement editor, object value) {
			AgDataGridTextBox tb = (AgDataGridTextBox)editor;
			tb.Text = value == null ? string.Empty : value.ToString();
			tb.Select(0, tb.Text.Length);
		}
		
		/// <summary>
		/// The cell font goes on first, then the base applies CellEditorStyle, so the style can
		/// override the font.
		/// </summary>
		protected internal override void PrepareEditor(FrameworkElement editor, AgDataGridCell cell) {
			AgDataGridTextBox tb = (AgDataGridTextBox)editor;
			if(tb != null && cell != null) {
				new FontLayoutHelper(cell).SetFont(tb);
				tb.HorizontalAlignment = HorizontalAlignment.Stretch;
			}
			base.PrepareEditor(editor, cell);
		}
		protected override System.Windows.TextAlignment GetHorizontalContentAlignment() {
			return HorizontalContentAlignment;
		}
		protected override TextWrapping GetTextWrapping() {
			return TextWrapping;
		}
	}
    public class AgDataGridDateColumnContentConverter : IValueConverter {
        #region IValueConverter Members

        /// <summary>
        /// A DateTime becomes a short date string in the current culture; any other value passes
        /// through unchanged.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            
            if(value is DateTime)
                return ((DateTime)value).ToShortDateString();
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            // Conversion is one way only: ConvertBack throws.
            throw new NotImplementedException();
        }
        #endregion
    }
    
    public class AgDataGridTextColumnContentConverter : IValueConverter {
        #region IValueConverter Members
        
        /// <summary>
        /// A double uses its default ToString and a decimal uses the current culture's currency
        /// format, so 12.5m under en-US gives $12.50.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            if(value is double)
                return ((double)value).ToString();
            if(value is decimal)
                return string.Format("{0:c}", (decimal)value);
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
        #endregion
    }
    
    public class AgDataGridCheckColumn : AgDataGridColumn {
        bool isThreeState;
        public AgDataGridCheckColumn() {
        }
        /// <summary>
        /// The display checkbox has IsTabStop='False', which OnCheck_Click uses to tell it apart
        /// from an editor; a bool formats as 'False' or 'True' in the markup.
        /// </summary>
        protected override string GetCellDefaultDisplayControlTemplateText() {
            return string.Format("<CheckBox IsThreeState='{0}' IsChecked='{{Binding CellValue}}' IsTabStop='False'/>",
                IsThreeState);
        }
        protected override string GetCellDefaultEditControlTemplateText() {
            return string.Format("<CheckBox IsThreeState='{0}' IsChecked='{{Binding CellValue}}'/>",
                IsThreeState);
        }
        public bool IsThreeState {
            get { return isThreeState; }
            set {
                if(value == IsThreeState)
                    return;
                isThreeState = value;
                OnThreeStateChanged();
            }
        }
        void OnThreeStateChanged() {
            Owner.OnColumnCellDisplayTemplateChanged(this);
        }
        protected internal override object GetEditorValue(FrameworkElement editor, out bool hasValue) {
            hasValue = true;
            return ((ToggleButton)editor).IsChecked;
        }
        protected internal override void SetEditorValue(FrameworkElement editor, object value) {
            if(editor != null)
                ((ToggleButton)editor).IsChecked = (bool?)value;
        }
        /// <summary>
        /// Removing the handler before adding it keeps exactly one OnCheck_Click subscription when
        /// the same element is prepared again.
        /// </summary>
        protected internal override void OnPrepareCellDisplayElement(AgDataGridCell cell, FrameworkElement displayElement) {
            ((ToggleButton)displayElement).Click -= OnCheck_Click;
            ((ToggleButton)displayElement).Click += OnCheck_Click;
            // The default checkbox style is set only when none exists, then the box is centred,
            // and the base adds font, CellDisplayElementStyle and the event.
            if(((ToggleButton)displayElement).Style == null)
				((ToggleButton)displayElement).Style = dxElementStyles.GetStyle("CheckBoxStyle");
			((ToggleButton)displayElement).HorizontalAlignment = HorizontalAlignment.Center;
            base.OnPrepareCellDisplayElement(cell, displayElement);
        }        
        /// <summary>
        /// The click has already toggled the box. For a display checkbox the owner is asked to
        /// activate the editor with the new value, and a refusal reverts it. Any click also reverts
        /// when the owner can't start editing, and an editor checkbox otherwise keeps its value.
        /// </summary>
        protected virtual void OnCheck_Click(object sender, RoutedEventArgs e) {
            AgDataGridRow currentRow = FindRow(sender) as AgDataGridRow;
            if(currentRow == null)
                return;
            bool revertValue = true;
            if(!((ToggleButton)sender).IsTabStop) {
                revertValue = !Owner.ActivateEditor(this, currentRow.Handle, ((ToggleButton)sender).IsChecked);
            }
            if(!Owner.CanStartEdit)
                revertValue = true;
            if(revertValue)
                ((ToggleButton)sender).IsChecked = GetPrevCheckBoxValue(((ToggleButton)sender).IsChecked);
        }
        /// <summary>
        /// Walks up visual parents until a row is found; running past the root returns null.
        /// </summary>
        private object FindRow(object o) {
            if(o == null)
                return null;
            if(o is AgDataGridRow)
                return o;
            return FindRow(VisualTreeHelper.GetParent(o as DependencyObject));
        }		
		/// <summary>
		/// Undoes one toggle step: true goes back to false, false goes back to null in three-state
		/// mode, and null, or false in two-state mode, goes back to true.
		/// </summary>
		private bool? GetPrevCheckBoxValue(bool? currentValue) {
            if(currentValue == true && currentValue != null)
                return false;
            if(currentValue == false && currentValue != null && IsThreeState)
                return null;
            return true;
        }
   
        /// <summary>
        /// Unlike the display element, the editor's style is always replaced.
        /// </summary>
        protected internal override void PrepareEditor(FrameworkElement editor, AgDataGridCell cell) {
            ((ToggleButton)editor).Style = dxElementStyles.GetStyle("CheckBoxStyle"); 
			((ToggleButton)editor).HorizontalAlignment = HorizontalAlignment.Center; 
            base.PrepareEditor(editor, cell);
        }
    }
    
    /// <summary>
    /// Turns a bound value into an image: a byte array when the kind is Data, a URI string when
    /// the kind is Uri. Any other value yields null.
    /// </summary>
    public class AgDataGridImageColumnContentConverter : IValueConverter {
        #region IValueConverter Members
        
        public ImageSourceKind SourceKind { get; set; }
        public AgDataGridImageColumnContentConverter() { }
        public AgDataGridImageColumnContentConverter(ImageSourceKind sourceKind) {
            SourceKind = sourceKind;
        }
        /// <summary>
        /// new Uri(string) accepts only absolute URIs and throws UriFormatException for a relative
        /// one.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            if(SourceKind == ImageSourceKind.Data && value is byte[]) {
                BitmapImage retVal = new BitmapImage();
                retVal.SetSource(new MemoryStream((byte[])value));
                return retVal;
            }
            if(SourceKind == ImageSourceKind.Uri && value is string) {
                return new BitmapImage(new Uri(value as string));
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }
        #endregion
    }
}
