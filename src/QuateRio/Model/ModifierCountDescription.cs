/*
 * Plain data holder pairing an ID and a name with a count.
 */
namespace QuateRio.Model
{
   public class ModifierCountDescription
    {
        public int ID { get; set; }
        public int Count { get; set; }
        public string Name { get; set; }
    }
}
