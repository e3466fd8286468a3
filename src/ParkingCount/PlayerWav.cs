/*
 * Plays a short WAV cue for entry and sign-in outcomes: each public method passes a fixed file
 * name to PlayWav, which looks for it in the res\song folder beside the executable.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace ParkingCount
{
    public class PlayerWav
    {
        public static void EnteredError()
        {
            PlayWav("djsb.wav");
        }

        public static void SuccessfulSignIn()
        {
            PlayWav("qdcg.wav");
        }

        public static void ErrorSignIn()
        {
            PlayWav("qdsb.wav");
        }

        public static void EnteredSuccessfully()
        {
            PlayWav("zwlrcg.wav");
        }

        protected static void PlayWav(string wavName)
        {
            try
            {
                String path = Application.StartupPath + "\\res\\song\\"+wavName;
                SoundPlayer sp = new SoundPlayer(path);
                // Load reads the file synchronously, so a missing or invalid file throws here and
                // is caught below. Play then starts playback without waiting for it to finish.
                sp.Load();
                sp.Play();
            }
            catch (Exception)
            {

            }
        }
    }
}
