// Stand-in for SpreadsheetLight (the Excel .xlsx writer library): SLDocument, SLStyle, SLAlignment
// with the members the program's Excel exports call. One worksheet, kept in memory and written by
// SaveAs through DocumentFormat.OpenXml 2.20 as a real .xlsx (shared strings, column widths,
// row heights, number formats and alignment from the row or column style).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SpreadsheetLight
{
    public class SLAlignment
    {
        internal HorizontalAlignmentValues? horizontal;
        internal VerticalAlignmentValues? vertical;
        public HorizontalAlignmentValues Horizontal { get => horizontal ?? HorizontalAlignmentValues.General; set => horizontal = value; }
        public VerticalAlignmentValues Vertical { get => vertical ?? VerticalAlignmentValues.Bottom; set => vertical = value; }
    }

    public class SLStyle
    {
        public SLAlignment Alignment { get; } = new SLAlignment();
        public string FormatCode { get; set; }
    }

    public class SLDocument
    {
        readonly SortedDictionary<int, SortedDictionary<int, object>> rows = new SortedDictionary<int, SortedDictionary<int, object>>();
        readonly SortedDictionary<int, double> colWidths = new SortedDictionary<int, double>();
        readonly Dictionary<int, double> rowHeights = new Dictionary<int, double>();
        readonly Dictionary<int, SLStyle> colStyles = new Dictionary<int, SLStyle>();
        readonly Dictionary<int, SLStyle> rowStyles = new Dictionary<int, SLStyle>();

        public SLStyle CreateStyle() => new SLStyle();

        public bool SetCellValue(int row, int col, string value) => Set(row, col, value ?? "");
        public bool SetCellValue(int row, int col, decimal value) => Set(row, col, value);
        public bool SetCellValue(int row, int col, double value) => Set(row, col, value);
        public bool SetCellValue(int row, int col, int value) => Set(row, col, value);

        bool Set(int row, int col, object value)
        {
            if (!Valid(row) || !Valid(col)) return false;
            if (!rows.TryGetValue(row, out var cells)) rows[row] = cells = new SortedDictionary<int, object>();
            cells[col] = value;
            return true;
        }

        static bool Valid(int i) => i >= 1 && i <= 1048576;

        public bool SetColumnWidth(int col, double width) { if (!Valid(col)) return false; colWidths[col] = width; return true; }
        public bool SetRowHeight(int row, double height) { if (!Valid(row)) return false; rowHeights[row] = height; return true; }
        public bool SetColumnStyle(int col, SLStyle style) { if (!Valid(col) || style == null) return false; colStyles[col] = style; return true; }
        public bool SetRowStyle(int row, SLStyle style) { if (!Valid(row) || style == null) return false; rowStyles[row] = style; return true; }

        public void SaveAs(string path)
        {
            using (var doc = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                var wbPart = doc.AddWorkbookPart();
                wbPart.Workbook = new Workbook();

                // Styles: index 0 is the default; each SLStyle used gets one cell format.
                var styleIndex = new Dictionary<SLStyle, uint>();
                var numFmts = new Dictionary<string, uint>();
                var cellFormats = new CellFormats(new CellFormat { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0, FormatId = 0 });
                uint StyleOf(SLStyle s)
                {
                    if (s == null) return 0;
                    if (styleIndex.TryGetValue(s, out var idx)) return idx;
                    var cf = new CellFormat { FontId = 0, FillId = 0, BorderId = 0, FormatId = 0 };
                    if (!string.IsNullOrEmpty(s.FormatCode))
                    {
                        if (!numFmts.TryGetValue(s.FormatCode, out var id)) numFmts[s.FormatCode] = id = 164 + (uint)numFmts.Count;
                        cf.NumberFormatId = id; cf.ApplyNumberFormat = true;
                    }
                    if (s.Alignment.horizontal != null || s.Alignment.vertical != null)
                    {
                        var a = new Alignment();
                        if (s.Alignment.horizontal != null) a.Horizontal = s.Alignment.horizontal.Value;
                        if (s.Alignment.vertical != null) a.Vertical = s.Alignment.vertical.Value;
                        cf.Append(a); cf.ApplyAlignment = true;
                    }
                    cellFormats.Append(cf);
                    return styleIndex[s] = (uint)cellFormats.ChildElements.Count - 1;
                }

                var shared = new SharedStringTable();
                var sharedIndex = new Dictionary<string, int>();
                var sheetData = new SheetData();
                foreach (var r in rowHeights.Keys.Concat(rows.Keys).Concat(rowStyles.Keys).Distinct().OrderBy(x => x))
                {
                    var row = new Row { RowIndex = (uint)r };
                    if (rowHeights.TryGetValue(r, out var h)) { row.Height = h; row.CustomHeight = true; }
                    if (rowStyles.TryGetValue(r, out var rs)) { row.StyleIndex = StyleOf(rs); row.CustomFormat = true; }
                    if (rows.TryGetValue(r, out var cells))
                        foreach (var kv in cells)
                        {
                            rowStyles.TryGetValue(r, out var st);
                            if (st == null) colStyles.TryGetValue(kv.Key, out st);
                            var cell = new Cell { CellReference = ColName(kv.Key) + r, StyleIndex = StyleOf(st) };
                            if (kv.Value is string s)
                            {
                                if (!sharedIndex.TryGetValue(s, out var si))
                                {
                                    sharedIndex[s] = si = sharedIndex.Count;
                                    shared.Append(new SharedStringItem(new Text(s) { Space = SpaceProcessingModeValues.Preserve }));
                                }
                                cell.DataType = CellValues.SharedString;
                                cell.CellValue = new CellValue(si.ToString(CultureInfo.InvariantCulture));
                            }
                            else
                                cell.CellValue = new CellValue(Convert.ToString(kv.Value, CultureInfo.InvariantCulture));
                            row.Append(cell);
                        }
                    sheetData.Append(row);
                }

                var ws = new Worksheet();
                var colsWithStyle = colWidths.Keys.Concat(colStyles.Keys).Distinct().OrderBy(x => x).ToList();
                if (colsWithStyle.Count > 0)
                {
                    var columns = new Columns();
                    foreach (var c in colsWithStyle)
                    {
                        var col = new Column { Min = (uint)c, Max = (uint)c };
                        if (colWidths.TryGetValue(c, out var w)) { col.Width = w; col.CustomWidth = true; }
                        else col.Width = 9.140625;
                        if (colStyles.TryGetValue(c, out var cs)) col.Style = StyleOf(cs);
                        columns.Append(col);
                    }
                    ws.Append(columns);
                }
                ws.Append(sheetData);
                var wsPart = wbPart.AddNewPart<WorksheetPart>();
                wsPart.Worksheet = ws;

                var stylesheet = new Stylesheet();
                if (numFmts.Count > 0)
                    stylesheet.Append(new NumberingFormats(numFmts.Select(kv => new NumberingFormat { NumberFormatId = kv.Value, FormatCode = kv.Key })));
                stylesheet.Append(new Fonts(new Font(new FontSize { Val = 11 }, new FontName { Val = "Calibri" })));
                stylesheet.Append(new Fills(new Fill(new PatternFill { PatternType = PatternValues.None }),
                    new Fill(new PatternFill { PatternType = PatternValues.Gray125 })));
                stylesheet.Append(new Borders(new Border(new LeftBorder(), new RightBorder(), new TopBorder(), new BottomBorder(), new DiagonalBorder())));
                stylesheet.Append(new CellStyleFormats(new CellFormat { NumberFormatId = 0, FontId = 0, FillId = 0, BorderId = 0 }));
                stylesheet.Append(cellFormats);
                wbPart.AddNewPart<WorkbookStylesPart>().Stylesheet = stylesheet;
                if (shared.ChildElements.Count > 0)
                    wbPart.AddNewPart<SharedStringTablePart>().SharedStringTable = shared;

                wbPart.Workbook.Append(new Sheets(new Sheet { Name = "Sheet1", SheetId = 1, Id = wbPart.GetIdOfPart(wsPart) }));
                wbPart.Workbook.Save();
            }
        }

        static string ColName(int col)
        {
            string s = "";
            for (; col > 0; col = (col - 1) / 26) s = (char)('A' + (col - 1) % 26) + s;
            return s;
        }
    }
}
