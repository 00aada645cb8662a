using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Xunit;

public class gameTests{
    scoreManager score = new scoreManager{ clicksText = new Text(), pointsText = new Text(), copperButton = new GameObject(), platnumButton = new GameObject(), titaniumButton = new GameObject() };

    [Fact]
    public void everySecondPlainClickScoresAPoint(){
        score.plusOne();
        score.plusOne();
        score.plusOne();
        typeof(scoreManager).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(score, null);
        Assert.Equal("Clicks: 3", score.clicksText.text);
        Assert.Equal("Points: 1", score.pointsText.text);
    }

    [Theory]
    [InlineData("copperUpgrade", "copperButton", 100, 2)]
    [InlineData("platnumUpgrade", "platnumButton", 500, 5)]
    [InlineData("titaniumUpgrade", "titaniumButton", 1000, 10)]
    public void upgradeCostsItsPointsOnceAndRaisesAClick(string upgrade, string button, int cost, int earns){
        GameObject buttonObject = (GameObject)typeof(scoreManager).GetField(button).GetValue(score);
        MethodInfo buy = typeof(scoreManager).GetMethod(upgrade);
        score.points = cost - 1;
        buy.Invoke(score, null);
        Assert.Equal(cost - 1, score.points);
        Assert.True(buttonObject.activeSelf);
        score.points = cost;
        buy.Invoke(score, null);
        Assert.Equal(0, score.points);
        Assert.False(buttonObject.activeSelf);
        score.points = cost;
        buy.Invoke(score, null);
        score.plusOne();
        Assert.Equal(cost + earns, score.points);
    }

    [Fact]
    public void playGameLoadsTheNextSceneAndExitGameQuits(){
        SceneManager.LoadScene(0);
        new mainMenu().playGame();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
        new exit().exitGame();
        Assert.True(Application.quit);
    }
}
