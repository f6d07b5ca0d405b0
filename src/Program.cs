/*
 * A console program that stages a spoken, coloured-text welcome and then answers typed questions
 * with sound effects, synthesized speech and random sayings. One SpeechSynthesizer, one
 * SoundPlayer variable (reassigned or re-pointed between clips), one Random and the console colour
 * captured at start are shared by every step. Speak blocks until the sentence has been spoken, but
 * SoundPlayer.Play returns at once and plays on another thread, so Thread.Sleep calls pace the
 * clips against the speech. After the name and age prompts and a staged scan, the user picks one
 * of three classes, or quits. After that comes an inner question loop that ends only on one exact
 * phrase.
 */
using System;
using System.Speech.Synthesis;
using System.Threading;
using System.Media;

namespace HolocronOfForesight
{
    class Program
    {
        /// <summary>
        /// Runs the whole session top to bottom; every console read blocks, so the program advances
        /// only as the user types.
        /// </summary>
        static void Main(string[] args)
        {
            // Create the synthesizer.
           
                SpeechSynthesizer synth = new SpeechSynthesizer();
                // The path is relative, so the Music folder is looked up from the process's
                // current working directory. Load reads the file synchronously and throws if it
                // cannot be found, so a missing clip stops the program before any speech.
                SoundPlayer player = new SoundPlayer(@"Music/PremiumBeat_0046_sci_fi_scanner_01.wav");
                player.Load();
                player.Play();

                // A second player is built on the same clip and started straight after the first,
                // because Play does not wait for the clip to finish.
                player = new SoundPlayer(@"Music/PremiumBeat_0046_sci_fi_scanner_01.wav");
                player.Load();
                player.Play();

                Random randomSleepRange = new Random();
                // Next(5) returns 0 to 4, so adding 1 gives a pause of 1 to 5 seconds. For
                // example, a draw of 3 sleeps 4000 ms.
                int sleeptime = randomSleepRange.Next(5) + 1;
                Thread.Sleep(sleeptime * 1000);
                // Picks an installed voice matching the hint. Every later Speak uses it until
                // another SelectVoiceByHints call replaces it.
                synth.SelectVoiceByHints(VoiceGender.Female);
                synth.Speak("This is the holocron of foresite.");
                synth.Speak("Welcome to the beginning of your Jedi Training. This Holocron is imbued with the knowledge from thousands of Jedi Masters. I can help guide you on the path you seek. This holocron can be accessed anytime during your training.");
                synth.Speak("But first, start by telling me your name.");
                bool running = true;
                // The starting colour is kept so the question loop can go back to it after each
                // answer has changed the foreground.
                ConsoleColor defaultColor = Console.ForegroundColor;
                Console.ForegroundColor = ConsoleColor.DarkYellow;
                Console.WriteLine("What is your name?\n ");
                Console.ForegroundColor = ConsoleColor.DarkCyan;
                Console.Write("Type your first name:\n ");
                // The typed names and age are only read here; the session does not branch on them.
                string firstName = Console.ReadLine();
                synth.Speak("What is your last name?\n ");
                Console.ForegroundColor = ConsoleColor.DarkGreen;
                Console.WriteLine("Type your last name:\n ");
                string lastName = Console.ReadLine();
                synth.Speak("What is your age youngling?");
                Console.WriteLine("What is your age?\n ");
                Console.ForegroundColor = ConsoleColor.DarkGray;
                Console.Write("Type your age:\n ");
                string age = Console.ReadLine();
                // A fresh generator replaces the first one. From here on it feeds the scan pause,
                // the pauses between questions, and the colour and saying choices.
                randomSleepRange = new Random();

                synth.Speak("Scanning your information.");
                // Drawn once and reused for two waits: the 1–5 s scan pause and the longer pause
                // at the end of the beeps.
                int sleeptime1 = randomSleepRange.Next(5) + 1;
                player.SoundLocation = @"Music/PremiumBeat_0046_sci_fi_scanner_01.wav";
                player.Load();
                player.Play();

                Console.WriteLine("stand by...\n");
                // Because Play is asynchronous, the scanner clip keeps sounding during this pause,
                // and the next speech waits for the pause to end.
                Thread.Sleep(sleeptime1 * 1000);
                synth.Speak("Your Midiklorian count is over twenty thousand. You are a virjance in the Force. Sending my findings to the Jedi Council.");
                Console.WriteLine("Midichlorian Count over 20,000.");
                Console.WriteLine("stand by...\n");
                
                // The same beep file is reassigned and reloaded before each of three Play calls on
                // the one player.
                player.SoundLocation = @"Music/PremiumBeat_0046_sci_fi_type_beep_01.wav";
                player.Load();
                player.Play();
                player.SoundLocation = @"Music/PremiumBeat_0046_sci_fi_type_beep_01.wav";
                player.Load();
                player.Play();
                player.SoundLocation = @"Music/PremiumBeat_0046_sci_fi_type_beep_01.wav";
                player.Load();
                player.Play();
                // Twice the scan pause, so the beeps get 2 to 10 seconds before speech resumes.
                // For example, sleeptime1 = 4 waits 8000 ms.
                Thread.Sleep(sleeptime1 * 2000);

                // Holds the most recent on-screen response line; each branch of the class choice
                // overwrites it before printing.
                string message = "message";
                // The only exits are the quit branch, which breaks out directly, and the dark-side
                // phrase, which clears running. The inner question loop is left only through that
                // phrase, so the class prompt comes round once per run.
                while (running == true)
                {
                   
                    // Synchronous
                    synth.Speak("It's nice to meet a new student of the Force. I look forward to guiding you further.");
                    synth.Speak("Based on your performance given to me by the Jedi Council, you have three Jedi classes to choose from. We will start by choosing a class.");
                    synth.Speak("The three classes available to you are as follows. One, Jedi Sentinel. Two, Jedi Consular. Three, Jedi Guardian. Make your choice now.");
                    Console.WriteLine("Jedi Class\n");
                  

                    Console.Write("Choose Your Path: 1, 2 or 3: \n");
                    // The answer is compared as typed. "quit" is case-insensitive, but the class
                    // numbers must match exactly, so " 1" or "1." falls through to the retry
                    // message.
                    string classType = Console.ReadLine();
                    // Quitting skips the question loop entirely and drops to the closing ReadLine.
                    if (classType.ToLower() == "quit")
                    {
                        Console.WriteLine("Come back to complete your training.\n");
                   
                        break;
                    }
                    else if (classType == "1")
                    {
                        // Each class branch sets its own foreground colour, which stays in effect
                        // until the question loop resets it.
                        message = "You have chosen the path of, Jedi Sentinel.\n";
                        Console.ForegroundColor = ConsoleColor.DarkCyan;
                        Console.WriteLine(message);
                        synth.Speak("You have chosen the path of Jedi Sentinel. Control and focus are the hallmarks of the Jedi Sentinel.");
                        synth.Speak("Through years of training, Sentinels learn the art of using two lightsabers in tandem to create an intricate web of damage almost impossible to evade.");
                        synth.Speak("By manipulating the Force, Sentinels can see holes in the enemy’s defense, potential flaws in their own techniques and how best to plan for both.");
                        synth.Speak("Sentinels can opt to learn the ways of a Watchman, becoming a peerless lightsaber combatant and using the Juyo form to debilitate foes;");
                    }
                    else if (classType == "2")
                    {
                        // The Consular branch prints in DarkGreen, while the Sentinel and Guardian
                        // branches both use DarkCyan.
                        message = "You have chosen the path of, Jedi Consular.\n";
                        Console.ForegroundColor = ConsoleColor.DarkGreen;
                        Console.WriteLine(message);
                        synth.Speak("You have chosen the path of Jedi Consular. The Jedi Consular trains primarily in the ways of the Force.");
                        synth.Speak("Consulars can subdue their targets using telekinetic powers and lightsabers alike");

                    }
                    else if (classType == "3")
                    {
                        // The Guardian branch gives the longest narration; each Speak blocks, so
                        // the next prompt appears only after all six sentences.
                        message = "You have chosen the path of, Jedi Guardian.\n";
                        Console.ForegroundColor = ConsoleColor.DarkCyan;
                        Console.WriteLine(message);
                        synth.Speak("A wall between the Republic and its enemies, the Jedi Guardian stands firm in the face of overwhelming odds and dares opponents to attack.");
                        synth.Speak("Perfect concentration and use of the Force allows smooth movement even in heavy armor–making the Guardian a hard target to take down.");

                        synth.Speak("All Jedi Guardians learn to move in heavy armor and build extra energy to perform spectacular feats. Guardians can opt to learn Vigilance,");
                        synth.Speak("developing attacks that power through weaker opponents with ease and concentrating on fewer strikes that hit harder;");
                        synth.Speak("Defense, redirecting enemies’ attacks against the Guardian’s allies toward the Guardian’s sturdy self;");
                        synth.Speak("and Focus, specializing in advanced Force techniques to increase the potency of lightsaber attacks and perform telekinetic feats to hamper opponents.");

                    }
                    else
                    {
                        // An unrecognised choice does not ask again for a class. Control still
                        // goes on to the pause and into the question loop.
                        message = "Please, speak Galactic Basic when choosing.\n";
                        Console.ForegroundColor = ConsoleColor.DarkRed;
                        Console.WriteLine(message);
                        synth.Speak("Please, speak in Galactic Basic.");
                    }
                    // A new 1–5 s pause drawn from the shared generator, taken whatever the class
                    // result was.
                    sleeptime = randomSleepRange.Next(5) + 1;
                    Thread.Sleep(sleeptime * 1000);
                    synth.Speak("Search deep within the currents of the Force. Ask any questions you need answered before you dedicate yourself to your training.");

                    // Runs until the dark-side phrase breaks out. Every other input, including the
                    // special name, leads back to another question.
                    while (true)
                    {
                        // Restores the start-up colour, so a colour set by the class choice or the
                        // previous saying does not carry over to the prompt.
                        Console.ForegroundColor = defaultColor;
                        Console.WriteLine("Search your feelings and find the answer. Ask me a question:\n");
                        string inquiry = Console.ReadLine();
                        // Reselected on every pass because the special-name branch switches to a
                        // male voice. Without this, every answer after that message would keep the
                        // male voice.
                        synth.SelectVoiceByHints(VoiceGender.Female);
                        synth.Speak("Allow me to meditate on your question.");
                        // The meditation pause is drawn and taken before the input is checked, so
                        // even an empty line waits 1 to 5 seconds before the retry message.
                        sleeptime = randomSleepRange.Next(5) + 1;
                        Console.WriteLine("Reflecting on your question, stand by...\n");
                        Thread.Sleep(sleeptime * 1000);
                        // An empty line gets only a console message and no speech.
                        if (inquiry.Length == 0)
                        {
                            Console.WriteLine("Please use Galactic Basic to make your inquiry.\n");
                        }
                        else
                        {
                            // Both special phrases must match the whole line after lower-casing,
                            // so "The Darkside Is Stronger" matches but the phrase with an extra
                            // space or trailing period gets a random saying instead.
                            if (inquiry.ToLower() == "the darkside is stronger")
                            {
                               
                                synth.Speak("There is grave danger in training you. Please consult a Jedi Master with your statement so that you may unlearn all that you have learned.");
                                Console.WriteLine("You are no longer permitted to continue your training through this Holocron until further notice.");
                                // Clearing running matters because break leaves only the inner
                                // loop. The outer while then checks the flag and ends, and the
                                // program goes on to the final ReadLine.
                                running = false;
                                break;
                            }
                            else if (inquiry.ToLower() == "revan")
                            {
                                // A new player is created for this clip; the variable keeps
                                // pointing to it afterwards, since nothing later plays through it
                                // again.
                                player = new SoundPlayer(@"Music/PremiumBeat_0046_sci_fi_device_2_01.wav");
                                player.Load();
                                player.Play();

                                // Switches voice for this message only; the female voice is
                                // reselected at the top of the next question.
                                synth.SelectVoiceByHints(VoiceGender.Male);
                                synth.Speak("I am Revan. Tell no one we are speaking. This holocron was once in my possession after I came back from the Dark Side.");
                                synth.Speak("A combination of your midiklorian count and your knowledge of my existence has activated this hidden message of the holocron.");
                                synth.Speak("My birth name I am unaware of. I had a name prior to falling to the Dark Side, but my Apprentice, Darth Malak betrayed me and the Jedi wiped my memory.");
                                synth.Speak("Once I returned back to the lightside of the force, I destroyed my betrayer, took Bastilla Shan as my wife and went on to find and destroy the hidden Sith Empire.");
                                synth.Speak("I found them. The hidden Emperor will remain hidden until he chooses to be revealed. He's too powerful. I tried to defeat using both the light and dark side of the force.");
                                synth.Speak("I failed. My mistake was not staying balanced.");
                                synth.Speak("Beware of the Dark Side of the Force. It is a flame that burns bright and consumes all, including yourself.");
                                synth.Speak("But there is something you should know. The Light Side and the Dark Side are both extremes. The force can only be understood fully through balance between the two.");
                                synth.Speak("A banned of Rogue Jedi found my body in stasis within the hidden Sith Empire. I narrowly escaped. My wounds are too great and I will not survive.");
                                synth.Speak("I have stored everything you need to know within my Holocron on Malakor Five that will teach about the Wills, and the path of the Gray Jedi you must follow.");
                                synth.Speak("Learn all you can from the Jedi Order until you are granted your own ship. This most likely will not happen until you are Knighted. Then, come to Malakor Five by following this Star Map.");
                                synth.Speak("There I have stored a Holocron which will give you all the instruction on the ancient ways of the first Jedi order.");
                                synth.Speak("If you wish to stop the dark side forever, and find the path to immortality, this is the only way.");
                                synth.Speak("This message will no longer exist the next time you access this holocron. The safety of the Galaxy depends upon you, Chosen One.");

                            }
                            else
                            {
                                // Next(16) returns 0 to 15, which is exactly the range of the
                                // sixteen ConsoleColor values, so the cast always gives a defined
                                // colour. The same number then picks the saying, so each saying
                                // always shows in the same colour; for example, 12 gives Red
                                // text. A colour equal to the background would hide the saying,
                                // so the colour captured at start-up is used instead.
                                int rColorValue = randomSleepRange.Next(16);
                                Console.ForegroundColor = (ConsoleColor)rColorValue == Console.BackgroundColor ? defaultColor : (ConsoleColor)rColorValue;
                                // The case reached is the same number that chose the colour, so
                                // each saying pairs with one fixed colour. When that colour
                                // matches the background, the start-up colour is used instead.
                                switch (rColorValue)
                                {
                                    case 0: Console.WriteLine("The ability to speak does not make you intelligent.\n");
                                        synth.Speak("The ability to speak does not make you intelligent.");
                                        break;
                                    case 1: Console.WriteLine("Do or do not, there is no try.\n");
                                        synth.Speak("Do or do not, there is no try.");
                                        break;
                                    case 2: Console.WriteLine("Feel, don't think. Use your instincts.\n");
                                        synth.Speak("Feel, don't think. Use your instincts.");
                                        break;
                                    case 3: Console.WriteLine("The Force will guide you.\n");
                                        synth.Speak("The Force will guide you.");
                                        break;
                                    case 4: Console.WriteLine("Beware of the Darkside.\n");
                                        synth.Speak("Beware of the Darkside.");
                                        break;
                                    case 5: Console.WriteLine("Train yourself to let go of everything you fear to lose.\n");
                                        synth.Speak("Train yourself to let go of everything you fear to lose.");
                                        break;
                                    case 6: Console.WriteLine("Always in motion the future is.\n");
                                        synth.Speak("Always in motion the future is.");
                                        break;
                                    case 7: Console.WriteLine("Recite the Jedi code and reflect on your question.\n");
                                        // For some sayings the spoken text is longer than the
                                        // printed line (here and in cases 9, 10 and 14), so the
                                        // console shows a shortened version of what is heard.
                                        synth.Speak("Recite the Jedi code and reflect on your question further.");
                                        break;
                                    case 8: Console.WriteLine("The difference between Master and Padawan is that master has failed more times thanthe learner has ever tried.\n");
                                        synth.Speak("The difference between Master and Padawan is that the master has failed more times than the learner has ever tried.");
                                        break;
                                    case 9: Console.WriteLine("Fear is the path to the Darkside.\n");
                                        // The spoken line adds a second sentence that the console
                                        // line leaves out.
                                        synth.Speak("Fear is the path to the Darkside. The path to your own destruction.");
                                        break;
                                    case 10: Console.WriteLine("You find that many of the truths we cling to depend greatly on our own point of view. But there is a right point of view.\n");
                                        synth.Speak("You find that many of the truths we cling to depend greatly on our own point of view. But there is a right point of view and a wrong one. Balance is the key.");
                                        break;
                                    case 11: Console.WriteLine("There is no such thing as luck.\n");
                                        synth.Speak("There is no such thing as luck.");
                                        break;
                                    case 12: Console.WriteLine("Your focus determines your reality.\n");
                                        synth.Speak("Your focus determines your reality.");
                                        break;
                                    case 13: Console.WriteLine("The Force is unusually strong in you.\n");
                                        synth.Speak("The Force is unusually strong in you.");
                                        break;
                                    case 14: Console.WriteLine("Your eyes can decieve you, don't trust them. Such is true of your heart. Trust the Force.\n");
                                        synth.Speak("Your eyes can decieve you, don't trust them. Such is the true of your heart. Trust only the force, not this crude matter.");
                                        break;
                                    case 15: Console.WriteLine("Once you start down the dark path, forever will it dominate your destiny.\n");
                                        synth.Speak("Once you start down the dark path, forever will it dominate your destiny.");
                                        break;
                                    case 16: Console.WriteLine("Your focus determines your reality.");
                                        synth.Speak("Always remember, your focus determines your reality. Your fate is always uncertain. Quiet your mind, listen to the will of the force, and remember, focus.");
                                        break;

                                    default: Console.WriteLine("These answers did not fit the question\n");
                                        break;
                                }
                            }


                        }
                       
                    }

                }
                
                // Waits for one more Enter after the session ends, so the console window stays
                // open with the last output visible.
                Console.ReadLine();

           
           
        }
    }
}
