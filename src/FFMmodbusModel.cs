/*
 * Pairs a register start address with a count of registers.
 */
namespace FFMmodel
{
 public class FFMmodbusModel
    {
        public int RegAddr { get; set; }

        public int RegCount { get; set; }

    }
}
