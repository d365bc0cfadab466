/*
 * Wraps a paged backend reply: the counts and paging figures as strings, a session id and an
 * untyped body.
 */
using System;

namespace ValdaNex
{
    /// <summary>
    /// 后台返回值的包装
    /// </summary>
    public class ResultInfo
    {
        public String Records; 
        public String TotalPages;  
        public String CurPage;      
        public String PageSize;   
        public String SessionID;  
        public Object Body;
    }
}
