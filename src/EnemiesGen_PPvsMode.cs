/*
 * Sets up a versus-mode round from the stored enemiesSpawn count: it switches on that many
 * enemies, moves the player to the start point matched to that count, and switches on more
 * companions as the count grows. The number of companions it turns on is also written to the
 * shared Constant.NumOfComanion. For a count outside 1 to 12 no branch below runs, so the player
 * is not moved and Constant.NumOfComanion keeps whatever value it already had.
 */
using UnityEngine;
using DrasaRo.TapIninique.Constants;

public class EnemiesGen_PPvsMode : MonoBehaviour
{


    /// <summary>
    /// Enemies placed in the scene; only the first enemiesSpawn of them are switched on, in array
    /// order.
    /// </summary>
    public GameObject[] EnimiesSpawnArray;
    /// <summary>
    /// Player start points; a count of n uses element n-1, so all twelve branches together reach
    /// elements 0 to 11.
    /// </summary>
    public GameObject[] P_PosvsMod;
    /// <summary>
    /// Companions are switched on from the front of this array, and no branch uses more than the
    /// first three.
    /// </summary>
    public GameObject[] CompanionSpawnArray;
    Vector3 plyrpos;
    public GameObject PlayervsMod;


    // Start is called before the first frame update
    void Start()
    {
        // The default passed to GetInt is i, which is 0 on the first test, so a missing key gives
        // 0 < 0 and no enemy is switched on; the stored count is read again on every pass.
        for (int i = 0; i < PlayerPrefs.GetInt("enemiesSpawn", i); i++)
        {
            EnimiesSpawnArray[i].gameObject.SetActive(true);
        }



        // Counts 1 and 2 get no companion, 3 to 5 get one, 6 to 8 get two and 9 to 12 get three;
        // for example a count of 7 moves the player to P_PosvsMod[6] and switches on companions 0
        // and 1, giving NumOfComanion 2.
        if (PlayerPrefs.GetInt("enemiesSpawn") == 1)
        {
            PlayervsMod.transform.position = P_PosvsMod[0].transform.position;
            Constant.NumOfComanion = 0;


        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 2)
        {
            PlayervsMod.transform.position = P_PosvsMod[1].transform.position;
            Constant.NumOfComanion = 0;


        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 3)
        {
            PlayervsMod.transform.position = P_PosvsMod[2].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            Constant.NumOfComanion = 1;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 4)
        {
            PlayervsMod.transform.position = P_PosvsMod[3].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            Constant.NumOfComanion = 1;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 5)
        {
            PlayervsMod.transform.position = P_PosvsMod[4].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            Constant.NumOfComanion = 1;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 6)
        {
            PlayervsMod.transform.position = P_PosvsMod[5].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            Constant.NumOfComanion = 2;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 7)
        {
            PlayervsMod.transform.position = P_PosvsMod[6].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            Constant.NumOfComanion = 2;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 8)
        {
            PlayervsMod.transform.position = P_PosvsMod[7].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            Constant.NumOfComanion = 2;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 9)
        {
            PlayervsMod.transform.position = P_PosvsMod[8].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            CompanionSpawnArray[2].gameObject.SetActive(true);
            Constant.NumOfComanion = 3;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 10)
        {
            PlayervsMod.transform.position = P_PosvsMod[9].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            CompanionSpawnArray[2].gameObject.SetActive(true);
            Constant.NumOfComanion = 3;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 11)
        {
            PlayervsMod.transform.position = P_PosvsMod[10].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            CompanionSpawnArray[2].gameObject.SetActive(true);
            Constant.NumOfComanion = 3;

        }

        else if (PlayerPrefs.GetInt("enemiesSpawn") == 12)
        {
            PlayervsMod.transform.position = P_PosvsMod[11].transform.position;
            CompanionSpawnArray[0].gameObject.SetActive(true);
            CompanionSpawnArray[1].gameObject.SetActive(true);
            CompanionSpawnArray[2].gameObject.SetActive(true);
            Constant.NumOfComanion = 3;

        }

    }

   
}
