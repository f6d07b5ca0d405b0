/*
 * Runs the built program end to end under xUnit. Each test builds a Run from typed lines, which
 * starts Program.exe under mono with stdin piped and stdout captured. Meanwhile a fake espeak-ng,
 * placed first on PATH, appends each voice and text to a log. Tests then check the order of
 * printed text, the exit code and the voice-tagged spoken lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace HolocronOfForesight.Tests
{
    // Runs Program.exe as a user does, with an espeak-ng on PATH that writes each voice and
    // spoken line to a log instead of speaking it.
    class Run
    {
        /// <summary>
        /// First name, last name and age, one per line, answering the three intake prompts in turn.
        /// </summary>
        public const string Intake = "Luke\nSkywalker\n19\n";
        public string Output;
        public List<string> Speech;
        public int ExitCode;

        public Run(string typed)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string espeak = Path.Combine(folder, "espeak-ng");
            // SpeechSynthesizer.Speak passes "--stdin -v voice", so $3 is the voice and cat reads
            // the text from stdin; each call logs one line such as "en+f3 This is the holocron of
            // foresite."
            File.WriteAllText(espeak, "#!/bin/sh\nprintf '%s %s\\n' \"$3\" \"$(cat)\" >> \"$ESPEAK_LOG\"\n");
            // Waiting for chmod keeps the script from running before it is executable.
            Process.Start("chmod", "+x " + espeak).WaitForExit();
            string log = Path.Combine(folder, "speech.log");
            // The log starts empty so ReadAllLines still succeeds when nothing is spoken.
            File.WriteAllText(log, "");

            ProcessStartInfo startInfo = new ProcessStartInfo("mono", "Program.exe");
            startInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = true;
            startInfo.RedirectStandardOutput = true;
            // Putting the folder first on PATH makes this script the espeak-ng that Speak finds
            // ahead of any installed one.
            startInfo.EnvironmentVariables["PATH"] = folder + ":" + Environment.GetEnvironmentVariable("PATH");
            startInfo.EnvironmentVariables["ESPEAK_LOG"] = log;
            using (Process program = Process.Start(startInfo))
            {
                program.StandardInput.Write(typed);
                // Closing stdin gives the program end of input once the typed lines run out.
                program.StandardInput.Close();
                // Reading all output before WaitForExit keeps a full stdout pipe from blocking the
                // child.
                Output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                ExitCode = program.ExitCode;
            }
            // Speak returns only after espeak-ng exits, so once the program has exited every
            // spoken line is already in the log.
            Speech = new List<string>(File.ReadAllLines(log));
            Directory.Delete(folder, true);
        }

        public void AssertPrintedInOrder(params string[] texts)
        {
            // Each search starts where the previous text was found, so the texts must appear in
            // the order given.
            int at = 0;
            foreach (string text in texts)
            {
                at = Output.IndexOf(text, at, StringComparison.Ordinal);
                Assert.True(at >= 0, "\"" + text + "\" not printed in order in:\n" + Output);
            }
        }
    }

    public class IntakeAndClassTests
    {
        [Fact]
        public void IntakeAsksNameAndAgeScansThenQuitEnds()
        {
            // The mixed-case "QuIt" at the path prompt must end the run before any question prompt
            // appears.
            Run run = new Run(Run.Intake + "QuIt\n\n");

            run.AssertPrintedInOrder("What is your name?", "Type your first name:", "Type your last name:",
                "What is your age?", "Type your age:", "stand by...", "Midichlorian Count over 20,000.",
                "Choose Your Path: 1, 2 or 3:", "Come back to complete your training.");
            Assert.DoesNotContain("Ask me a question", run.Output);
            Assert.Equal(0, run.ExitCode);
            Assert.Equal("en+f3 This is the holocron of foresite.", run.Speech[0]);
            Assert.Contains("en+f3 Scanning your information.", run.Speech);
        }

        [Theory]
        [InlineData("1", "You have chosen the path of, Jedi Sentinel.")]
        [InlineData("2", "You have chosen the path of, Jedi Consular.")]
        [InlineData("3", "You have chosen the path of, Jedi Guardian.")]
        [InlineData("Sith", "Please, speak Galactic Basic when choosing.")]
        public void ClassChoiceAnswersThenGoesOnToTheQuestions(string choice, string answer)
        {
            // Every input ends with the dark-side phrase so the question loop stops and the
            // process exits.
            Run run = new Run(Run.Intake + choice + "\nthe darkside is stronger\n\n");

            run.AssertPrintedInOrder("Choose Your Path: 1, 2 or 3:", answer, "Ask me a question:");
        }
    }

    public class QuestionTests
    {
        [Fact]
        public void QuestionGetsASayingAndAnEmptyOneIsRefused()
        {
            Run run = new Run(Run.Intake + "1\nWill I become a Jedi Knight?\n\nthe darkside is stronger\n\n");

            // rounds[1] holds the output after the first question and rounds[2] the output after
            // the empty one.
            string[] rounds = run.Output.Split(new[] { "Reflecting on your question, stand by..." }, StringSplitOptions.None);
            string saying = rounds[1].Trim().Split('\n')[0];
            Assert.NotEqual("", saying);
            Assert.DoesNotContain("Ask me a question", saying);
            Assert.DoesNotContain("did not fit", saying);
            Assert.StartsWith("Please use Galactic Basic to make your inquiry.", rounds[2].Trim());
            // After the first meditate line, exactly one other spoken line (the saying) comes
            // before two more meditate lines.
            int meditate = run.Speech.IndexOf("en+f3 Allow me to meditate on your question.");
            Assert.NotEqual("en+f3 Allow me to meditate on your question.", run.Speech[meditate + 1]);
            Assert.Equal("en+f3 Allow me to meditate on your question.", run.Speech[meditate + 2]);
            Assert.Equal("en+f3 Allow me to meditate on your question.", run.Speech[meditate + 3]);
        }

        [Fact]
        public void RevanSpeaksTheHiddenMessageInAMaleVoice()
        {
            Run run = new Run(Run.Intake + "2\nRevan\nWhere is Malakor Five?\nthe darkside is stronger\n\n");

            int first = run.Speech.FindIndex(line => line.Contains("I am Revan."));
            int last = run.Speech.FindIndex(line => line.Contains("Chosen One."));
            // The Revan message must come after the opening line and no later than its closing
            // "Chosen One." line.
            Assert.InRange(first, 1, last);
            Assert.All(run.Speech.GetRange(first, last - first + 1), line => Assert.StartsWith("en+m3 ", line));
            // The female voice must return on the very next spoken line.
            Assert.Equal("en+f3 Allow me to meditate on your question.", run.Speech[last + 1]);
        }

        [Fact]
        public void TheDarkSideEndsTheTraining()
        {
            Run run = new Run(Run.Intake + "3\nThe DarkSide Is Stronger\n\n");

            Assert.EndsWith("You are no longer permitted to continue your training through this Holocron until further notice.",
                run.Output.TrimEnd());
            // The number of pieces minus one counts the prompts, so the prompt appears exactly
            // once.
            Assert.Equal(1, run.Output.Split(new[] { "Ask me a question:" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(0, run.ExitCode);
        }
    }
}
