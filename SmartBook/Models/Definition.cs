/*
 * Defines Question, which BookModel deserializes as a list from Definition.json into BookQuestions
 * and which CurrentBook passes to its show-question callbacks. Every member is a public field
 * filled by the JSON deserializer. Page, test and question numbers, together with position and W
 * and H, locate a question. RootQuestionId is nullable, so a question may have no root. ToString
 * formats the question, test and page numbers for display.
 */
using SmartBook.Enums;
using System.Collections.Generic;

namespace SmartBook.Models
{
    public class Question
    {
        public double QuestionPositionLeft;
        public double QuestionPositionTop;
        public string Publisher;
        public string DcoumentType;
        public string DocumentTitle;
        public int Difficulty;

        public SolutionType SolutionType;
        public int Page;
        public int QuestionNo;
        public string Answer;
        public AnswerType AnswerType;

        public int OptionsCount;
        public int TestNo;
        public string Branch;

        public string SubBranch;

        public string Subject;

        public string SubSubject;

        public string Title;

        public int QuestionId;

        public int? RootQuestionId;

        public string Group;

        public string Area;

        public string Level;

        public string Chapter;
        public QuestionType QuestionType;
        public long SubjectCode;
        public string TestId;
        public double W;
        public double H;
        public bool IsSolutionUnitedQuestion;
        public List<GapFillingItemModel> GapFillingItems;

        public string VideoSolutionUrl;
        #region Ozellik=Gecici

        public override string ToString()
        {
            return
                $"Soru: {QuestionNo}, Test: {TestNo}, Sayfa: {Page}";
        }
        #endregion
    }
}
