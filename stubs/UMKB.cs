// Stand-in for the client of the UMKB sign-in service that checks permits.
namespace OBRALIO.Common
{
    public static class UMKBWorker
    {
        public static bool TryAuth(Models.CheckerInput container, string access) => true;
    }

    public static class UMKBRequests
    {
        public static class IdParser
        {
            public static long GetNewBigId(int lib, int id) => ((long)lib << 32) + id;
        }
    }
}
