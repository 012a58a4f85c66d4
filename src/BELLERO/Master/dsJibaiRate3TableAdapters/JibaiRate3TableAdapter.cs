/*
 * Declares an empty JibaiRate3TableAdapter class with only a parameterless constructor.
 */
namespace BELLERO.Master.dsJibaiRate3TableAdapters
{
    public class JibaiRate3TableAdapter
    {
        public JibaiRate3TableAdapter()
        {
        }
    }
}
