using UnityEngine;

public class EnemyMovement : MonoBehaviour
{
    public Transform player; // Set by SpawnManager when the enemy spawns
}
