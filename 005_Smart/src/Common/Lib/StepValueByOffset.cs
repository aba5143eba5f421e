/*
 * Converts a decimal-place offset into a step value. Zero gives 1; otherwise the post step is 100
 * divided by 10 to the power of the offset, and the pre step is 100.
 */
namespace Smart.Common.Lib
{
    /// <summary>
    /// 根据位数的增减获取步长（由于步长起始为1，位数增减可理解为整体放大或缩小100倍）
    /// </summary>
    public class StepValueByOffset
    {
        public static int GetPostStepByOffset(int dcecimalOffset)
        {
            if (dcecimalOffset == 0)
            {
                return 1;
            }

            // The padded string is 10 to the power of the offset: offset 1 gives 100/10 = 10, and
            // offset 2 gives 100/100 = 1.
            return 100 / int.Parse("1".PadRight(dcecimalOffset + 1,'0'));
        }
        
        public static int GetPreStepByOffset(int dcecimalOffset)
        {
            if (dcecimalOffset == 0)
            {
                return 1;
            }
           
            return 100;
        }
    }
}
