/*
 * Server SignalR hub; GetConnectionId returns the calling client's connection id.
 */
using Microsoft.AspNetCore.SignalR;

namespace Ralnebex.Core;

public class NotificationHub : Hub
{
    public string GetConnectionId()
    {
        return Context.ConnectionId;
    }
}
