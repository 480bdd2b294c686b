/*
 * Simple name and value pair, both held as public strings.
 */
namespace WMS.APP.And
{
    public class Params
    {
       public string Name;
        public string Value;
    }
}
