using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test a job of JOBS.md, played as a player would.</summary>
public class JobTests : Play
{
    [Fact]
    public void FirstStartCreatesTheSaveAndALaterStartLoadsIt()
    {
        Start();
        Assert.Equal("第 1 世界", f.text_Map_Name.text);
        Assert.Equal("0/30", f.text_MapPass.text);
        Assert.Equal(900, PlayerPrefs.GetInt("tGold"));
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan70"));
        Assert.Equal(1, PlayerPrefs.GetInt("If_Buy_tMan_Appear70"));
        Assert.Equal(0f, PlayerPrefs.GetFloat("musicVol_2"));

        PlayerPrefs.SetInt("tGold", 1234);
        PlayerPrefs.SetInt("tMapPass_ZuiQian", 7);
        Start();
        f.click_showXunLian();
        Assert.Equal("1234", f.text_XunLian_Gold.text);
        Assert.Equal("7/30", f.text_MapPass.text);
    }
}
