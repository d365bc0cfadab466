using System;
using System.Collections.Generic;
using TalteVo.Core;

namespace TalteVo.Services.PrjResources
{
  /// <summary>
  /// 资源分组资源列表实体类
  /// </summary>
  public class prjResGroupInfo
  {
    /// <summary>
    /// 分组名称
    /// </summary>
    public string Name;
    /// <summary>
    /// 总数量
    /// </summary>
    public string Count;
    /// <summary>
    /// 分组下资源信息
    /// </summary>
    public List<PrjResList> PrjResList;
  }
  /// <summary>
  /// 项目资源列表实体类
  /// </summary>
  public class PrjResList
  {
    /// <summary>
    /// 资源ID
    /// </summary>
    public string ResID;
    /// <summary>
    /// 名称
    /// </summary>
    public string Name;
    /// <summary>
    /// 编号
    /// </summary>
    public string Code;
    /// <summary>
    /// 创建人名字
    /// </summary>
    public string CreatorName;
    /// <summary>
    /// 创建时间
    /// </summary>
    public string CreateTime;
    /// <summary>
    /// 修改人名字
    /// </summary>
    public string ModifierName;
    /// <summary>
    /// 修改时间
    /// </summary>
    public string ModifierTime;
    /// <summary>
    /// 资源组名
    /// </summary>
    public string GroupName;
    /// <summary>
    /// 资源类型
    /// </summary>
    public string ResType;
    /// <summary>
    /// 状态
    /// </summary>
    public string State;
    /// <summary>
    /// 用途描述
    /// </summary>
    public string Desc;    
  }
  /// <summary>
  /// Identifies one selected person or unit. Type tells which of the two an entry is, so ID and
  /// Name are read in that context. All three fields are plain strings with no defaults, so any of
  /// them may be null.
  /// </summary>
  public class selpsn {
    /// <summary>
    /// Compare this ID together with Type, since the code does not show that a person and a unit
    /// can never share an ID.
    /// </summary>
    public string ID;
    public string Type;
    public string Name;
  }
}
