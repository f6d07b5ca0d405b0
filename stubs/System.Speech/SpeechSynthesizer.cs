// Stand-in for System.Speech, which Mono does not have: it speaks through Debian's espeak-ng.
// Only the members that src/Program.cs calls are here.
using System.Diagnostics;

namespace System.Speech.Synthesis
{
    public enum VoiceGender
    {
        NotSet,
        Male,
        Female,
        Neutral
    }

    public class SpeechSynthesizer
    {
        string voice = "en";

        public void SelectVoiceByHints(VoiceGender gender)
        {
            voice = gender == VoiceGender.Female ? "en+f3" : gender == VoiceGender.Male ? "en+m3" : "en";
        }

        // Returns only when espeak-ng has finished speaking the text.
        public void Speak(string textToSpeak)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("espeak-ng", "--stdin -v " + voice);
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardInput = true;
            using (Process espeak = Process.Start(startInfo))
            {
                espeak.StandardInput.Write(textToSpeak);
                espeak.StandardInput.Close();
                espeak.WaitForExit();
            }
        }
    }
}
