using System;
using System.Collections.Generic;

/// <summary>
/// The comm relay: connections of users to the agents of managed sites. The agents and their relay protocol are
/// another machine's program and are not rebuilt here (README: stand-ins); this keeps the users' connections only.
/// </summary>
public class RelayManager
{
    private readonly Dictionary<String, List<int>> connections = new Dictionary<String, List<int>>();

    /// <summary>Connections one user may hold at a time.</summary>
    private const int MaxConnsPerUser = 4;

    /// <summary>The lowest connection number the user doesn't hold yet (now held), or -1 when all are in use.</summary>
    public int getNextAvailableConn(String userName, String siteName)
    {
        lock (connections)
        {
            List<int> held;
            if (!connections.TryGetValue(userName, out held))
                connections[userName] = held = new List<int>();
            for (int conn = 0; conn < MaxConnsPerUser; conn++)
            {
                if (!held.Contains(conn))
                {
                    held.Add(conn);
                    return conn;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// Joins the connection to the remote-control port of a system at a site through the site's agent and gives the
    /// local data port, or -1. No site agent is reachable from here (see the class comment), so it is always -1.
    /// </summary>
    public int connect(int connNumber, String targetIp, int targetPort, Guid siteId, Guid targetUniqueId)
    {
        Globals.writeToSysLog("Relay: no agent of site " + siteId + " is reachable for " + targetIp + ":" + targetPort + " (conn " + connNumber + ").", true);
        return -1;
    }

    public void disconnectUser(String userName)
    {
        lock (connections)
            connections.Remove(userName);
    }

    public void shutdownAndClearAllConnections()
    {
        lock (connections)
            connections.Clear();
    }
}
