/*
 * Runs a three-button multiple-choice quiz loaded from a JSON file under the project's data path.
 * Start loads the file, shows the question at the shared static index, and wires each button to
 * send its own label text to CheckAnswer. A correct pick advances the index, wrapping after the
 * last question, and loads the main game scene. A wrong pick reprints the question with a retry
 * message. Because the index is static, it carries across scene loads, so the next visit shows the
 * following question.
 */
using System;
using System.Collections.Generic;
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

[Serializable]
public class QuizData
{
    /// <summary>
    /// JsonUtility fills this from a top-level "quiz" array, so field names must match the JSON
    /// keys.
    /// </summary>
    public List<QuestionData> quiz;
}

[Serializable]
public class QuestionData
{
    public string question;
    public List<string> options;
    /// <summary>
    /// Matched by exact string equality against the clicked button's label, so it must equal one
    /// option's text.
    /// </summary>
    public string correctAnswer;
}
public class QuizzManager : MonoBehaviour
{
    public TextMeshProUGUI questionText;
    public Button buttonFirstAnswer;
    public Button buttonSecondAnswer;
    public Button buttonThirdAnswer;
    public string mainGameSceneName = "LEGO Tutorial";

    private QuizData quizData;
    private static int currentQuestionIndex = 0;

    private void Start()
    {
        LoadQuizData();
        // Returning here leaves the buttons unwired, so no method that reads quizData runs.
        if (quizData == null)
        {
            return;
        }
        SetQuestionData(currentQuestionIndex);

        // Each listener reads the label at click time, so it sends whatever option SetQuestionData
        // last wrote.
        buttonFirstAnswer.onClick.AddListener(() => CheckAnswer(buttonFirstAnswer.GetComponentInChildren<TextMeshProUGUI>().text));
        buttonSecondAnswer.onClick.AddListener(() => CheckAnswer(buttonSecondAnswer.GetComponentInChildren<TextMeshProUGUI>().text));
        buttonThirdAnswer.onClick.AddListener(() => CheckAnswer(buttonThirdAnswer.GetComponentInChildren<TextMeshProUGUI>().text));
    }

    void LoadQuizData()
    {
        // Assuming quizData.json is in Scripts folder
        string filePath = Path.Combine(Application.dataPath, "LEGO", "Scripts", "quizData.json");
        if (File.Exists(filePath))
        {
            string json = File.ReadAllText(filePath);
            quizData = JsonUtility.FromJson<QuizData>(json);
        }
        else
        {
            Debug.LogError("Quiz data file not found at path: " + filePath);
            return;
        }
    }

    void SetQuestionData(int questionIndex)
    {
        if (questionIndex >= 0 && questionIndex < quizData.quiz.Count)
        {
            QuestionData currentQuestion = quizData.quiz[questionIndex];
            questionText.text = currentQuestion.question;
            // Each question needs at least three options, and any extra ones are never shown.
            buttonFirstAnswer.GetComponentInChildren<TextMeshProUGUI>().text = currentQuestion.options[0];
            buttonSecondAnswer.GetComponentInChildren<TextMeshProUGUI>().text = currentQuestion.options[1];
            buttonThirdAnswer.GetComponentInChildren<TextMeshProUGUI>().text = currentQuestion.options[2];
        }
        else
        {
            Debug.LogError("Invalid question index!");
        }
    }
    void CheckAnswer(string selectedAnswer)
    {
        // Retrieve the current question data
        QuestionData currentQuestion = quizData.quiz[currentQuestionIndex];

        if (selectedAnswer == currentQuestion.correctAnswer)
        {
            // If the index is past the last question, reset it to 0
            if (currentQuestionIndex >= quizData.quiz.Count)
            {
                currentQuestionIndex = 0;
            }
            else
            {
                // With three questions, index 2 becomes (2 + 1) % 3 = 0.
                currentQuestionIndex = (currentQuestionIndex + 1) % quizData.quiz.Count;
                SceneManager.LoadScene(mainGameSceneName);
            }
        }
        else
        {
            // The option labels are left unchanged, so the player can pick again.
            questionText.text = "Incorrect Answer. Try again! You can do it.\n" + currentQuestion.question;
        }
    }
}
