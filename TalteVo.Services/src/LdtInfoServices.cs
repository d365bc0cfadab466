/*
 * Plain field holders for OI_PM_TAG rows and for distinct group names, filled by LdtService's
 * Reader_LdtInfo and Reader_Group_LdtInfo.
 */
using System;
using FluentData;

// 魔法台账
public class LdtInfo
{
    public String CN_S_GROUP;
    public String CN_S_NAME;
    public String CN_S_CREATOR;
    public String CN_S_CREATOR_NAME;
    public String CN_T_CREATE;
    public String CN_C_ISOK;
}

public class LdtGroupInfo
{
    public String ldt_group;


}
