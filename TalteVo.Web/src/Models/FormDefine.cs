/*
 * Models two form layouts. FormDefine places header variables, middle tables, extra controls and
 * editable cells on sheets by area and sheet number, and lists pre- and post-process steps.
 * SeFormDefine lists hidden, editable and shown rows and columns and tables per page, with
 * conditions given as CEP entries. All positions, flags and counts are strings, so whatever reads
 * these types must parse them; the classes themselves hold no logic.
 */
using  TalteVo.Services;
using System.Collections.Generic;

namespace TalteVo.Web.Models
{
    /// <summary>
    /// 表单定义
    /// </summary>
    public class FormDefine
    {
        /// <summary>
        /// 资料分类
        /// </summary>
        public string dataClass;
        /// <summary>
        /// 名称
        /// </summary>
        public string name;

        /// <summary>
        /// Header variables, each placed on a sheet; the same FormVarDefine type also appears
        /// inside each middle table's varArray.
        /// </summary>
        public List<FormVarDefine> headerVarArray;
        public List<FormBodyDefine> middleTableArray;
        public List<PreProcessDefine> preProcess;
        public List<ExtCtrlDefine> ExtCtrlDef;
        public List<EditCellArrayDefine> EditCellArray;
        public List<PostProcessDefine> postProcess;
    }
    /// <summary>
    /// One form variable: name, loc and inSheetNo place it, bindingAttr and refCls name what it
    /// refers to, and readOnly and clickAction set its behaviour. Even readOnly is a string, so the
    /// consumer decides which text counts as true.
    /// </summary>
    public class FormVarDefine {
        public string name;
        public string loc;
        public string bindingAttr;
        public string readOnly;
        public string clickAction;
        public string refCls;
        /// <summary>
        /// Optional list of table/name/value triples attached to this variable; it is null unless
        /// set.
        /// </summary>
        public List<FormVarValueDefine> assignment;
        public string inSheetNo;
    }
    /// <summary>
    /// One table/name/value triple used in a variable's assignment list.
    /// </summary>
    public class FormVarValueDefine {
        public string table;
        public string name;
        public string value;
    }
    /// <summary>
    /// A middle table section. area and style describe its region, growSheetNo and inSheetNo name
    /// sheets, composeCls and dataCls name classes, and varArray holds its own variables in the
    /// same shape as the header's.
    /// </summary>
    public class FormBodyDefine {
        public string name;
        public string area;
        public string style;
        public string growSheetNo;
        public string inSheetNo;
        public string composeCls;
        public string dataCls;
        public List<FormVarDefine> varArray;
    }
    /// <summary>
    /// Pre- and post-process steps are both plain name/value pairs, kept as two separate types with
    /// identical fields.
    /// </summary>
    public class PreProcessDefine {
        public string name;
        public string value;
    }
    public class PostProcessDefine {
        public string name;
        public string value;
    }
    /// <summary>
    /// An extra control placed by area and inSheetNo, grouped by Group and typed by Type; its Value
    /// field uses the Value class below.
    /// </summary>
    public class ExtCtrlDefine {
        public string name;
        public string area;
        public string Data;
        public string Group;
        public string Type;
        public string readOnly;
        public string inSheetNo;
        public string Action;
        public Value Value;
    }
    /// <summary>
    /// Holds an ID, Name and Var as strings. Because the class is named Value, inside ExtCtrlDefine
    /// that name refers both to the field and to the type, which C# allows.
    /// </summary>
    public class Value {
        public string ID;
        public string Name;
        public string Var;
    }
    /// <summary>
    /// An editable cell block, identified by name and placed by area and inSheetNo.
    /// </summary>
    public class EditCellArrayDefine {
        public string name;
        public string area;
        public string inSheetNo;
    }
    /// <summary>
    /// 高级表单定义
    /// </summary>
    public class SeFormDefine
    {
        /// <summary>
        /// 隐藏行
        /// </summary>
        public List<HiddenRow> HiddenRow;
        /// <summary>
        /// 隐藏列
        /// </summary>
        public List<HiddenCol> HiddenCol;
        /// <summary>
        /// 编辑区域
        /// </summary>
        public List<EditRange> EditRange;
        /// <summary>
        /// 编辑行
        /// </summary>
        public List<ShowRow> EditRow;
        /// <summary>
        /// 编辑列
        /// </summary>
        public List<ShowCol> EditCol;
        /// <summary>
        /// 显示行
        /// </summary>
        public List<ShowRow> ShowRow;
        /// <summary>
        /// 显示列
        /// </summary>
        public List<ShowCol> ShowCol;
        /// <summary>
        /// 表格
        /// </summary>
        public List<Table> Table;
    }
    /// <summary>
    /// 隐藏行
    /// </summary>
    public class HiddenRow{
        /// <summary>
        /// 页
        /// </summary>
        public string Page;
        /// <summary>
        /// 行
        /// </summary>
        public string Row;
    }
    /// <summary>
    /// 隐藏列
    /// </summary>
    public class HiddenCol
    {
        /// <summary>
        /// 页
        /// </summary>
        public string Page;
        /// <summary>
        /// 列
        /// </summary>
        public string Col;
    }
    /// <summary>
    /// 编辑区域
    /// </summary>
    public class EditRange
    {
        /// <summary>
        /// 页
        /// </summary>
        public string Page;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 条件
        /// </summary>
        public List<CEP> CEP;
        /// <summary>
        /// 行
        /// </summary>
        public List<Range> Range;
    }
    /// <summary>
    /// 显示行
    /// </summary>
    public class ShowRow
    {
        /// <summary>
        /// 页
        /// </summary>
        public string Page;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 条件
        /// </summary>
        public List<CEP> CEP;
        /// <summary>
        /// 行
        /// </summary>
        public string Row;
    }
    /// <summary>
    /// Shape shared by the EditCol and ShowCol lists of SeFormDefine; each entry names a column on
    /// a page, with its CEP conditions.
    /// </summary>
    public class ShowCol
    {
        /// <summary>
        /// 页
        /// </summary>
        public string Page;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 条件
        /// </summary>
        public List<CEP> CEP;
        /// <summary>
        /// 列
        /// </summary>
        public string Col;
    }
    /// <summary>
    /// 表格
    /// </summary>
    public class Table
    {
        /// <summary>
        /// 页
        /// </summary>
        public string Page;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 范围定义
        /// </summary>
        public Range RangeDef;
        /// <summary>
        /// 列定义
        /// </summary>
        public List<ColDef> ColDef;
        /// <summary>
        /// 新增行定义
        /// </summary>
        public InsertRow InsertRow;
        /// <summary>
        /// 编辑器
        /// </summary>
        public EditControl EditControl;
    }
    /// <summary>
    /// Wraps the list of per-column editors for one Table.
    /// </summary>
    public class EditControl
    {
        /// <summary>
        /// 编辑器集合
        /// </summary>
        public List<Editor> Editor;
    }
    /// <summary>
    /// Assigns an editor to one column: Col picks the column, and ID, Name and Type describe the
    /// editor.
    /// </summary>
    public class Editor
    {
        /// <summary>
        /// 列
        /// </summary>
        public string Col;
        /// <summary>
        /// ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
        /// <summary>
        /// 类型
        /// </summary>
        public string Type;
    }
    /// <summary>
    /// 列定义
    /// </summary>
    public class ColDef
    {
        /// <summary>
        /// Area string carried with the column definition; Col and Name identify the column.
        /// </summary>
        public string area;
        /// <summary>
        /// 列
        /// </summary>
        public string Col;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name;
    }
    /// <summary>
    /// 新增行
    /// </summary>
    public class InsertRow
    {
        /// <summary>
        /// 权限
        /// </summary>
        public string Permission;
        /// <summary>
        /// 条件列集合
        /// </summary>
        public List<CEP> CEP;
    }
    /// <summary>
    /// 条件
    /// </summary>
    public class CEP
    {
        /// <summary>
        /// Condition kind. The same CEP type serves edit ranges, shown and edited rows and columns,
        /// and insert-row rules.
        /// </summary>
        public string Type;
        /// <summary>
        /// 目标
        /// </summary>
        public string ID;
        /// <summary>
        /// 条件
        /// </summary>
        public string Name;
    }
    /// <summary>
    /// 范围
    /// </summary>
    public class Range
    {
        /// <summary>
        /// 初始行
        /// </summary>
        public string StartRow;
        /// <summary>
        /// 结束行
        /// </summary>
        public string EndRow;
        /// <summary>
        /// 初始列
        /// </summary>
        public string StartCol;
        /// <summary>
        /// 结束列
        /// </summary>
        public string EndCol;
    }
    /// <summary>
    /// 表单定告
    /// </summary>
    public class Data_Form
    {
        /// <summary>
        /// ID集合
        /// </summary>
        public List<FormID> FormID;
    }
    /// <summary>
    /// 表单ID
    /// </summary>
    public class FormID
    {
        /// <summary>
        /// Identifies one form by ID and display name; Data_Form collects these.
        /// </summary>
        public string ID;
        public string Name;
    }
    /// <summary>
    /// 高级表单数据
    /// </summary>
    public class Data_SeSorm
    {
        /// <summary>
        /// 区域
        /// </summary>
        public string Range;
    }
}
