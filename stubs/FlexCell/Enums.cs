// Replaces the enums of the commercial FlexCell.NET grid component (FlexCell.dll).
namespace FlexCell
{
    public enum AlignToEnum { Right }
    public enum BorderStyleEnum { FixedSingle, Single }
    public enum EdgeEnum { All }
    public enum FixedRowColStyleEnum { Normal, Both, Off, Flat, None }
    public enum LineStyleEnum { Thin, None }
    public enum ResizeEnum { None, Both, Rows }
    public enum ScrollBarsEnum { Both }
    public enum SelectionModeEnum { ByRow, RowRange }
}
