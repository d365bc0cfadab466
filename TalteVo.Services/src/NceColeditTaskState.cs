namespace TalteVo.Services
{
    /// <summary>
    /// 协同编辑任务状态 (OI_COLEDIT_TASK.CN_N_STATE, NceColeditTaskInfo.CN_N_STATE): 0 while the
    /// task waits for its editor (SeformService sets 1 when it is submitted, 2 when the
    /// collaboration ends).
    /// </summary>
    public enum NceColeditTaskState : short
    {
        EDIT = 0
    }
}
