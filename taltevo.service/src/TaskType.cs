namespace taltevo.service
{
    /// <summary>
    /// 任务类型 (OI_TASK.CN_N_TASK_TYPE): the plain tasks are 0 and 1 (the queries take
    /// "CN_N_TASK_TYPE in (0, 1)"); 2 is a milestone, 3 a role's task.
    /// </summary>
    public enum TaskType
    {
        Single = 0,
        Single2 = 1
    }
}
