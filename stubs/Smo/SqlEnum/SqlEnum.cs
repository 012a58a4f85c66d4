// Stand-in for SMO's Microsoft.SqlServer.SqlEnum: BELLERO.Master.Update.GetSmoAssembly only loads it.
