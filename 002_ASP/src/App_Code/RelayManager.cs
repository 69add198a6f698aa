using System;
using System.Collections.Generic;

/// <summary>
/// The comm relay: connections of users to the agents of managed sites. The agents and their relay protocol are
/// another machine's program and are not rebuilt here (README: stand-ins); this keeps the users' connections only.
/// </summary>
public class RelayManager
{
    private readonly Dictionary<String, List<int>> connections = new Dictionary<String, List<int>>();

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
