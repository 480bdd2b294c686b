/*
 * Describes a printer by its model and brand strings.
 */
namespace WMS.APP.And
{
    public class Printer
    {
        public string Model { get; set; }
        public string Brand { get; set; }
    }
}
