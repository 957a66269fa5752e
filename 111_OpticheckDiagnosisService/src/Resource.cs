// Stand-in for the service's resource table, written from its caller (opening the report database).
internal static class Resource
{
    internal static string DataBase_connect_failed => "Failed to connect to the report database: ";
}
