/*
 * Declares the grid's public delegate signatures for row hover, template-column editing, new data
 * rows, preview status, cell display preparation and mouse wheel events. It also declares a plain
 * parameterless callback type and a three-valued boolean.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using System.Windows.Browser;

using DevExpress.AgDataGrid.Data;
using DevExpress.AgDataGrid.Internal;

using Match = System.Text.RegularExpressions.Match;

namespace DevExpress.AgDataGrid {
    public delegate void MethodInvoker();
    public delegate void MouseOverRowEventHandler(object sender, MouseOverRowEventArgs e);
    public delegate void TemplateColumnValueEditingEventHandler(object sender, EditingEventArgs e);
    public delegate void NewDataRowEventHandler(object sender, NewDataRowEventArgs e);
    public delegate void PreviewStatusEventHandler(object sender, PreviewStatusEventArgs e);
    public delegate void PrepareCellDisplayElementEventHandler(object sender, PrepareCellDisplayElementEventArgs e);
    public delegate void MouseWheelEventHandler(object sender, MouseWheelHandlerEventArgs e);
    /// <summary>
    /// Three-valued, so a setting can stay unset (Default) instead of being forced to False or
    /// True.
    /// </summary>
    public enum DefaultBoolean { Default, False, True }
}
