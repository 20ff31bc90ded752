//
// Shared Event delegate
// Individual ServerMessage Event
public delegate void ServerEventHandler(string ClientID, int MessageType,
    int PanelID, object Data);

/// <summary>
/// Mirrors IntegraEvents.ServerStatus; keep the two signatures identical.
/// </summary>
public delegate void ServerStatusHandler(string Status);
