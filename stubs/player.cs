// Stands in for the Unity player: calls each typed button on the active scene, then a frame.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

scoreManager score = new scoreManager{ clicksText = new Text(), pointsText = new Text(), copperButton = new GameObject(), platnumButton = new GameObject(), titaniumButton = new GameObject() };
object[][] scenes = { new object[]{ new mainMenu(), new exit() }, new object[]{ score, new exit() } };
Console.WriteLine("Buttons: playGame exitGame plusOne copperUpgrade platnumUpgrade titaniumUpgrade");
string line;
while (Application.quit == false && (line = Console.ReadLine()) != null){
    GameObject button = typeof(scoreManager).GetField(line.Replace("Upgrade", "Button"))?.GetValue(score) as GameObject;
    if (button == null || button.activeSelf){
        foreach (object component in scenes[SceneManager.GetActiveScene().buildIndex]){
            component.GetType().GetMethod(line, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)?.Invoke(component, null);
        }
    }
    if (SceneManager.GetActiveScene().buildIndex == 1){
        // Only scoreManager gets Update here, unlike Unity, which updates every enabled
        // MonoBehaviour that defines it.
        typeof(scoreManager).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(score, null);
        Console.WriteLine(score.clicksText.text + " " + score.pointsText.text);
    }
}
