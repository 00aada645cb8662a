/*
 * Checks the game by running the player program from stubs/player.cs on scripted console input,
 * and by calling upgrade methods directly on a scoreManager.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class gameTests{
    /// <summary>
    /// xUnit builds a new gameTests for each case, so every theory row starts from a fresh
    /// scoreManager.
    /// </summary>
    scoreManager score = new scoreManager{ copperButton = new GameObject(), platnumButton = new GameObject(), titaniumButton = new GameObject() };

    [Fact]
    public void playerStartsTheGameClicksAndQuits(){
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader("playGame\nplusOne\nplusOne\nplusOne\nexitGame\nplusOne\n"));
        Console.SetOut(output);
        // This runs the player's top-level statements, which print clicks and points after each
        // frame in scene 1, so the last printed line holds the totals.
        typeof(mainMenu).Assembly.EntryPoint.Invoke(null, new object[]{ new string[0] });
        Assert.EndsWith("Clicks: 3 Points: 1", output.ToString().Trim());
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
        // A second purchase must not take points, so one plusOne gives cost plus earns, for
        // example 100 + 2 = 102 for copper.
        score.points = cost;
        buy.Invoke(score, null);
        score.plusOne();
        Assert.Equal(cost + earns, score.points);
    }
}
