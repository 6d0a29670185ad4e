using UnityEngine;

public class SpawnManager : MonoBehaviour
{
    private float spawnRangeX = 26.0f;
    private float spawnPosY = 1.0f;
    private float spawnPosZ = 26.0f;
    private float startDelay = 2.0f;
    private float spawnInterval = 3.0f;
    public GameObject[] enemy;
    public Transform player; // Reference to the player's transform

    // Start is called before the first frame update
    private void Start()
    {
        float startDelay1 = 30.0f; // Start spawning new enemy type after 30 seconds
        float spawnInterval1 = 5.0f; // Interval for spawning new enemy type

        // The method names are passed as strings, so renaming SpawnEnemy or SpawnEnemy1 silently
        // stops spawning; first enemy at 2s, then every 3s.
        InvokeRepeating("SpawnEnemy", startDelay, spawnInterval);
        InvokeRepeating("SpawnEnemy1", startDelay1, spawnInterval1);
    }

    void SpawnEnemy()
    {
        // Float Random.Range picks x in [-26, 26]; height and depth stay fixed, so enemies line up
        // at z = 26.
        Vector3 spawnPos = new Vector3(Random.Range(-spawnRangeX, spawnRangeX), spawnPosY, spawnPosZ);
        GameObject spawnedEnemy = Instantiate(enemy[0], spawnPos, enemy[0].transform.rotation);
        
        // Assign player reference to the spawned enemy's EnemyMovement script
        EnemyMovement enemyScript = spawnedEnemy.GetComponent<EnemyMovement>();
        // Prefabs without EnemyMovement still spawn, just without a player to pursue.
        if (enemyScript != null)
            enemyScript.player = player;
    }

    void SpawnEnemy1()
    {
        Vector3 spawnPos = new Vector3(Random.Range(-spawnRangeX, spawnRangeX), spawnPosY, spawnPosZ);
        // Requires at least two prefabs in enemy; index 1 is the later type, first appearing at
        // 30s then every 5s.
        GameObject spawnedEnemy = Instantiate(enemy[1], spawnPos, enemy[1].transform.rotation);
        
        // Assign player reference to the spawned enemy's EnemyMovement script
        EnemyMovement enemyScript = spawnedEnemy.GetComponent<EnemyMovement>();
        if (enemyScript != null)
            enemyScript.player = player;
    }
}
