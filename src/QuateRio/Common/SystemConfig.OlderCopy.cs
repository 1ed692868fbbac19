/*
 * Declares an instantiable class with no fields, whose parameterless constructor does nothing.
 */
namespace QuateRio.Common
{
    public class SystemConfig
    {
        public SystemConfig()
        {
        }
    }
}
