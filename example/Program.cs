using UnityEngine;

// Calls SDebug as a Unity script would; the UnityEngine stand-in prints each entry.
Object player = new Object { name = "Player" };

SDebug.Log("Game started");
SDebug.Log("Player spawned", player);
SDebug.LogWarning("Low health", player);
SDebug.LogError("Save failed");
SDebug.Log("Score: 120", new Color(1f, 0.5f, 0f));
SDebug.LogWarning("Ammo low", new Color(1f, 1f, 0f), player);
SDebug.LogError("Game over", "red");
SDebug.Log("Level up", "#00FF00", player);
// Channels 1, 0.5 and 0 give #FF8000, since 0.5 × 255 = 127.5 rounds to 128.
SDebug.Log("Plain, as reddish is no colour", "reddish");
