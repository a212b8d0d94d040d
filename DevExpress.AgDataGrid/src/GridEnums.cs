/*
 * Enumerates token kinds for a code lexer, grid selection modes, when data preview rows appear,
 * and the languages code can be shown in.
 */
using System;
using System.Windows;
using DevExpress.AgDataGrid.Data;

namespace DevExpress.AgDataGrid {
    public enum LexemType {
        Error,
        Block,
        Symbol,
        Object,
        Property,
        Value,
        Space,
        LineBreak,
        Complex,
        Comment,
        PlainText,
        String,
        KeyWord
    }
    public enum DataGridSelectionMode {
        None,
        MultiSelection,
    }
    public enum DataPreviewVisibility {
        Collapsed,
        ForFocusedRow,
        ForAllRows,
    }
    public enum CodeLanguage {
		Plain,
		XAML,
		CS
    }
}
