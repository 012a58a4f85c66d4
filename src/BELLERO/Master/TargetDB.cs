/*
 * Declares the target databases; the members have no explicit values, so they number 0 to 8 in
 * order.
 */
namespace BELLERO.Master
{
    using BELLERO.Data;


    /// <summary>
    /// ターゲットシステム
    /// </summary>
    public enum TargetDB
    {
        TSeibiServer,
        TSeibiServerHis,
        TSeibiImage,
        TSeibiLocal,
        TSeibiLocalADR,
        TSeibiLocalAUD,
        TSeibiLocalNSR,
        TSeibiLocalFOR,
        TSeibiLocalOWR
    }

}
