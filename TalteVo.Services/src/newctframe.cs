/*
 * Holds the definition of a cabinet folder for the search property page. newSysClass carries its
 * identity, flags, display formats and styling as strings, plus a list of GroupList tabs. Each
 * GroupList gives one tab's name, order, access flag, font style and background colour.
 */
using System;
using System.Collections.Generic;

namespace TalteVo.Services
{
    /// <summary>
    /// 资料文件柜搜索属性页
    /// </summary>

    public class GroupList
    {
        public string Name;
        public string Order;
        public string HasAce;
        public string ImgFontStyle;
        public string BkColor;
    }

    public class newSysClass
    {
        public string ID;
        public string Name;
        public string Type;
        public string HasAce;
        public string VerCtrl;
        public string ECN;
        public string DBCreated;
        public string Desc;

        //属性页的选项卡
        public List<GroupList> Group;
        //树显示格式
        public string TreeDispFormat;
 
        //列表显示格式
        public string ListDispFormat;
 
        //父表对应的文件夹ID，表示父表的数据灌装本文件夹后，在子表添加文件的情况
        public string MasterClassID;
 
        public string HasAttach;
        public string ImgFontStyle;
 
        public string BkColor;
        public string Style;
        public string Form;
        public string Dia;
        /// <summary>
        /// Like the flags above, these settings stay raw strings; this class does not check or
        /// convert them.
        /// </summary>
        public string Tag;
        public string Ass;
        public string Wfile;

        
        public string FileSFlag;
        public string HasMdfRec;
    }


    
}
