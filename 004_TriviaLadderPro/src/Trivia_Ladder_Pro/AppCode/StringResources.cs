/*
 * Holds the fixed texts the program shows, grouped by role into nested static classes for prompts,
 * errors, titles, information and return values. Most are constants. The two prize-limit errors
 * are static readonly because they are built from GlobalVariables counts when Errors is first
 * initialized.
 */
using Trivia_Ladder_Pro.AppCode;

namespace Trivia_Ladder_Pro
{
    /// <summary>
    /// Texts shown by the program.
    /// </summary>
    public static class StringResources
    {
        public static class Prompts
        {
            public const string DeclareWinner = "Declare Winner";
            public const string ContinuePlaying = "Continue Playing";
            public const string MustContinueOrDeclareBeforeContinuing = "Please choose Continue Playing or Declare Winner first.";
            public const string NamePrizeSetPrompt = "Please give this new Prize Set a name before saving it.";
            public const string GenericNamePrompt = "Type the name and press OK.";
            public const string SelectTriviaFile = "Select a Trivia File";
        }

        public static class Errors
        {
            public const string NameCannotBeBlank = "The name cannot be blank.";
            /// <summary>
            /// Concatenation with a run-time value rules out const. For example, a maximum of 15
            /// yields "A Prize Set cannot have more than 15 Prize Steps."
            /// </summary>
            public static readonly string ReachedMaximumPrizeLimit = "A Prize Set cannot have more than " + GlobalVariables.MaximumPrizeCount + " Prize Steps.";
            public static readonly string ReachedMinimumPrizeLimit = "A Prize Set needs at least " + GlobalVariables.MinimumPrizeCount + " Prize Steps.";
            /// <summary>
            /// The \n\n and \n breaks put each of the Yes, No and Cancel choices on its own line.
            /// </summary>
            public const string MediaFileMissing = "A media file of this Trivia Set is missing.\n\nYes: locate the file now.\nNo: keep the question as it is.\nCancel: choose another Trivia Set.";
        }

        public static class Titles
        {
            public const string NamePrizeSetTitle = "Name the new Prize Set";
        }

        public static class Information
        {
            public const string PlayerReachedTheTop = "A player just made it to the top.  Declare the winner now or continue playing?";
        }

        public static class ReturnValues
        {
            // '|' cannot stand in a file name, so no Prize Set name equals it.
            public const string DialogCancelled = "|Cancelled|";
        }
    }
}
