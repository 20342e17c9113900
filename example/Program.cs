// The start, doing the scene's, Unity's and MLAPI's part: args[0] `host` presses Host, any other Connect; each
// later argument is a frame holding the keys it spells, and on the server runs the ServerRpc it names.
using System;
using System.Reflection;
using MLAPI;
using MLAPI.Messaging;
using UnityEngine;

var unit = new basic_unit();
unit.unit_sprite = new SpriteRenderer();
// Needs at least one argument; with none, args[0] throws.
if (args[0] == "host")
{
    new connection().HostServer();
}
else
{
    new connection().ConnectClient();
}
var flags = BindingFlags.Instance | BindingFlags.NonPublic;
foreach (var frame in args[1..])
{
    // Set before Update runs, so it reads this frame's keys.
    Input.held = frame;
    typeof(basic_unit).GetMethod("Update", flags).Invoke(unit, null);
    var rpc = typeof(basic_unit).GetMethod(frame, flags);
    // A frame that names no such method, or one without ServerRpc, makes no call.
    if (NetworkManager.Singleton.IsServer && rpc?.GetCustomAttribute<ServerRpcAttribute>() != null)
    {
        rpc.Invoke(unit, null);
    }
    Console.WriteLine($"{frame} {unit.transform.position.x} {unit.transform.position.y} {unit.unit_sprite.flipX} {unit.Health.Value}");
}
