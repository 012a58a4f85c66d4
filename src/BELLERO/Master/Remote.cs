/*
 * Creates one shared BELLERO.Master2.Server instance when the class is first used.
 */
namespace BELLERO.Master
{
    public class Remote
    {
        static public BELLERO.Master2.Server server;

        static Remote()
        {
            server = new BELLERO.Master2.Server();
        }
    }
}
