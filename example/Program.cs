// Example: the engine's and Prefab Pool's part for one object.
using System;
using UnityEngine;

// Builds one GameObject holding two state machines, a pool listener and two more components, sends
// it Start and two Updates, calls both pool callbacks directly, then prints each machine's
// received events and the screen settings.
var player = new PlayMakerFSM { FsmName = "Player" };
// Only SPAWNED is declared on Player, so the REFILLED setting names an event that Player lacks.
player.Fsm.Events.Add("SPAWNED");
var enemy = new PlayMakerFSM { FsmName = "Enemy" };
var listener = new WavePrefabPoolPlaymakerListener();
listener.prefabGrabbedFromPoolSetting = new() { fsmName = "Player", eventName = "SPAWNED" };
listener.poolRefillingSetting = new() { fsmName = "Player", eventName = "REFILLED" };
var gameObject = new GameObject(player, enemy, listener, new test { FSMreferenceName = "Player", eventText = "TICK" }, new set_screen());

gameObject.SendMessage("Start");
gameObject.SendMessage("Update");
gameObject.SendMessage("Update");
listener.PrefabGrabbedFromPool(null);
listener.PoolRefilling();

Console.WriteLine($"Player: {string.Join(" ", player.Fsm.Received)}; Enemy: {string.Join(" ", enemy.Fsm.Received)}");
Console.WriteLine($"Screen: {Screen.orientation}, landscape left {Screen.autorotateToLandscapeLeft}");
