/*
 * Checks QuizzManager through the stub player, with no Unity runtime. After Start, the first
 * question and its three option labels show. A wrong click prepends a retry message and loads
 * nothing, and a right click loads the tutorial scene. The reloads show that progress outlives
 * each manager.
 */
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class QuizzTests
{
    private const string firstQuestion = "How many studs has a 2x4 brick?";

    private static string Label(Button button)
    {
        return button.GetComponentInChildren<TextMeshProUGUI>().text;
    }

    [Fact]
    public void StartShowsFirstQuestionAndItsOptions()
    {
        QuizzManager quizzManager = Player.LoadQuizScene();
        Assert.Equal(firstQuestion, quizzManager.questionText.text);
        Assert.Equal("4", Label(quizzManager.buttonFirstAnswer));
        Assert.Equal("6", Label(quizzManager.buttonSecondAnswer));
        Assert.Equal("8", Label(quizzManager.buttonThirdAnswer));
        // A missing data folder must not make Start throw; the static path is put back for later
        // loads.
        string dataPath = Application.dataPath;
        Application.dataPath = "missing";
        Player.LoadQuizScene();
        Application.dataPath = dataPath;
    }

    [Fact]
    public void WrongAnswerAsksAgainAndRightAnswerLoadsMainGame()
    {
        QuizzManager quizzManager = Player.LoadQuizScene();
        quizzManager.buttonFirstAnswer.onClick.Invoke();
        Assert.Equal("Incorrect Answer. Try again! You can do it.\n" + firstQuestion, quizzManager.questionText.text);
        Assert.Null(SceneManager.lastLoadedScene);
        quizzManager.buttonThirdAnswer.onClick.Invoke();
        Assert.Equal("LEGO Tutorial", SceneManager.lastLoadedScene);
        // The next load shows another question; after its second option is clicked, loads start
        // again from the first question.
        quizzManager = Player.LoadQuizScene();
        Assert.Equal("Denmark", Label(quizzManager.buttonSecondAnswer));
        quizzManager.buttonSecondAnswer.onClick.Invoke();
        Assert.Equal(firstQuestion, Player.LoadQuizScene().questionText.text);
    }
}
