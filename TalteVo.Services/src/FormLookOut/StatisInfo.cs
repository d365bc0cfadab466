/*
 * Holds summary statistics: min, max and average for numbers and star ratings, a sum for numbers
 * only, and a count per item.
 */
namespace TalteVo.Services.FormLookOut
{
    public class StatisNumberInfo
    {
        public int min;
        public int max;
        public int sum;
        public float average;

    }

    public class StatisStarInfo
    {
        public int min;
        public int max;
        public float average;
    }

    public class StatisItemsInfo
    {
        public string item;
        public int count;
    }
}
