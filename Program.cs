// Plays the host's part, as the Unity engine would: sets up the scene, runs SpawnManager, lists the spawns.
using System;
using UnityEngine;

GameObject enemy = new() { name = "Enemy" };
enemy.components.Add(new EnemyMovement());
SpawnManager manager = new() { enemy = [enemy, new() { name = "Enemy1" }], player = new() };
manager.Run(float.Parse(args[0]));
foreach (GameObject spawned in GameObject.scene)
    Console.WriteLine($"{spawned.name} at {spawned.transform.position}, player: {spawned.GetComponent<EnemyMovement>()?.player != null}");
