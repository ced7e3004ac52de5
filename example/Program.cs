// Passes the command-line arguments to each ZenroNor call in turn, as a Unity script would.
ZenroNor.About();
ZenroNor.Log(args);
ZenroNor.Log(ZenroNor.COLOR.GREEN, args);
ZenroNor.LogLine(args);
ZenroNor.LogLine(ZenroNor.COLOR.ORANGE, args);
ZenroNor.LogError(args);
ZenroNor.LogWarning(args);

// Switched off, this prints nothing.
ZenroNor.Logable = false;
ZenroNor.Log(args);
