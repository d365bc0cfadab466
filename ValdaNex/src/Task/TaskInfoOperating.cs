/*
 * Works over a caller-supplied list of tasks, which must be assigned to taskList before either
 * method is called. GetMinMaxTime finds the earliest and latest date across four date fields of
 * all tasks, and GetTaskCount returns the list size. Both methods dereference taskList directly,
 * so a null list makes them throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ValdaNex.Task
{
    public class TaskInfoOperating
    {
        public List<TaskInfo> taskList = null;//要操作的任务数据

        /// <summary>
        /// Takes the min and max of planned start, actual start, planned due and finish separately,
        /// then takes the min and max of those eight values. LINQ Min and Max on DateTime? skip
        /// nulls and return null when every value is null. The out values are therefore null only
        /// if none of the four fields is set on any task. Other date fields are not considered, and
        /// the method returns true in every case where it does not throw.
        /// </summary>
        public bool GetMinMaxTime(out DateTime? minTime, out DateTime? maxTime)//获取taskList中最大最小时间
        {
            List<DateTime?> timeList = new List<DateTime?>();
            List<DateTime?> t1 = taskList.Select(p => p.CN_T_PLAN_START).ToList();
            DateTime? maxTime1 = t1.Max();
            DateTime? minTime1 = t1.Min();
            timeList.Add(maxTime1);
            timeList.Add(minTime1);

            List<DateTime?> t2 = taskList.Select(p => p.CN_T_ACT_START).ToList();
            DateTime? maxTime2 = t2.Max();
            DateTime? minTime2 = t2.Min();
            timeList.Add(maxTime2);
            timeList.Add(minTime2);

            List<DateTime?> t3 = taskList.Select(p => p.CN_D_PLAN_DUE).ToList();
            DateTime? maxTime3 = t3.Max();
            DateTime? minTime3 = t3.Min();
            timeList.Add(maxTime3);
            timeList.Add(minTime3);

            List<DateTime?> t4 = taskList.Select(p => p.CN_T_FINISH).ToList();
            DateTime? maxTime4 = t4.Max();
            DateTime? minTime4 = t4.Min();
            timeList.Add(maxTime4);
            timeList.Add(minTime4);

            //取得最大值和最小值
            minTime = timeList.Min();
            maxTime = timeList.Max();

            return true;
        }
        public int GetTaskCount()//taskList任务数
        {
            return taskList.Count;
        }
    }
}
