// Stand-in for the Unity player.
using System;
using System.Reflection;
using TMPro;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Player
{
    public static QuizzManager LoadQuizScene()
    {
        QuizzManager quizzManager = new QuizzManager
        {
            questionText = new TextMeshProUGUI(),
            buttonFirstAnswer = new Button { child = new TextMeshProUGUI() },
            buttonSecondAnswer = new Button { child = new TextMeshProUGUI() },
            buttonThirdAnswer = new Button { child = new TextMeshProUGUI() }
        };
        // Start is non-public, so it is called once here through reflection; Unity would call it
        // itself before the first frame update.
        typeof(QuizzManager).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(quizzManager, null);
        return quizzManager;
    }

    public static void Main()
    {
        QuizzManager quizzManager = LoadQuizScene();
        Button[] buttons = { quizzManager.buttonFirstAnswer, quizzManager.buttonSecondAnswer, quizzManager.buttonThirdAnswer };
        while (SceneManager.lastLoadedScene == null)
        {
            Console.WriteLine(quizzManager.questionText.text);
            for (int i = 0; i < buttons.Length; i++)
            {
                Console.WriteLine((i + 1) + ") " + buttons[i].GetComponentInChildren<TextMeshProUGUI>().text);
            }
            string line = Console.ReadLine();
            if (line == null)
            {
                return;
            }
            if (line is "1" or "2" or "3")
            {
                buttons[int.Parse(line) - 1].onClick.Invoke();
            }
        }
        Console.WriteLine("Loading scene: " + SceneManager.lastLoadedScene);
    }
}
