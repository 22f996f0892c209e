using System.Linq;
using DrasaRo.TapIninique.Constants;
using UnityEngine;
using Xunit;

public class VersusModeTests
{
    [Fact]
    public void SevenEnemiesPlaceThePlayerAndTwoCompanions()
    {
        PlayerPrefs.DeleteAll();
        PlayerPrefs.SetInt("enemiesSpawn", 7);
        GameObject[] Hidden(string name, int count) =>
            Enumerable.Range(0, count).Select(i => { var o = new GameObject(name + i); o.SetActive(false); return o; }).ToArray();
        var gen = new GameObject("versus").AddComponent<EnemiesGen_PPvsMode>();
        gen.EnimiesSpawnArray = Hidden("enemy_", 12);
        gen.CompanionSpawnArray = Hidden("companion_", 3);
        gen.P_PosvsMod = Enumerable.Range(0, 12).Select(i => new GameObject("start_" + i)).ToArray();
        foreach (var p in gen.P_PosvsMod) p.transform.position = new Vector3(p.name.Length, 0, 0);
        gen.P_PosvsMod[6].transform.position = new Vector3(6, 0, 6);
        gen.PlayervsMod = new GameObject("Player");
        Engine.Run(Engine.FrameSeconds);

        Assert.All(gen.EnimiesSpawnArray.Take(7), e => Assert.True(e.activeSelf));
        Assert.False(gen.EnimiesSpawnArray[7].activeSelf);
        Assert.Equal(6, gen.PlayervsMod.transform.position.z);
        Assert.Equal(new[] { true, true, false }, gen.CompanionSpawnArray.Select(c => c.activeSelf));
        Assert.Equal(2, Constant.NumOfComanion);
    }
}
