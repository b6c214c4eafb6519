// Stand-in for Microsoft.Kinect (Kinect for Windows SDK 1.x), a device that no registry serves,
// with just what src/ calls. One sensor is plugged in while KINECT_FILE is set; its audio source
// hears what is appended to that file, one utterance a line: "<angle> <confidence> <audio level> <words>".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using stubs;

namespace Microsoft.Kinect
{
    public enum BeamAngleMode
    {
        Adaptive
    }

    public class BeamAngleChangedEventArgs : EventArgs
    {
        internal BeamAngleChangedEventArgs(double angle)
        {
            Angle = angle;
        }

        public double Angle { get; private set; }
    }

    public class SoundSourceAngleChangedEventArgs : EventArgs
    {
        internal SoundSourceAngleChangedEventArgs(double angle, double confidenceLevel)
        {
            Angle = angle;
            ConfidenceLevel = confidenceLevel;
        }

        public double Angle { get; private set; }
        public double ConfidenceLevel { get; private set; }
    }

    public class KinectSensor
    {
        static readonly KinectSensor sensor = new KinectSensor();
        readonly KinectAudioSource audioSource = new KinectAudioSource();

        public static List<KinectSensor> KinectSensors
        {
            get
            {
                List<KinectSensor> sensors = new List<KinectSensor>();
                if (Environment.GetEnvironmentVariable("KINECT_FILE") != null)
                    sensors.Add(sensor);
                return sensors;
            }
        }

        public KinectAudioSource AudioSource
        {
            get { return audioSource; }
        }

        public void Start()
        {
            string path = Environment.GetEnvironmentVariable("KINECT_FILE");
            if (!File.Exists(path))
                throw new IOException("The Kinect sensor cannot be started: " + path + " does not exist.");
        }

        public void Stop()
        {
            audioSource.Stop();
        }
    }

    public class KinectAudioSource
    {
        TailStream stream;

        public bool NoiseSuppression { get; set; }
        public bool AutomaticGainControlEnabled { get; set; }
        public BeamAngleMode BeamAngleMode { get; set; }

        public event EventHandler<BeamAngleChangedEventArgs> BeamAngleChanged;
        public event EventHandler<SoundSourceAngleChangedEventArgs> SoundSourceAngleChanged;

        // Raises the angle events for each line heard and hands "<audio level> <words>" on to the stream's reader.
        public Stream Start()
        {
            SynchronizationContext context = SynchronizationContext.Current;
            stream = new TailStream(Environment.GetEnvironmentVariable("KINECT_FILE"), line =>
            {
                string[] parts = line.Split(new[] { ' ' }, 3);
                double angle = double.Parse(parts[0], CultureInfo.InvariantCulture);
                double confidence = double.Parse(parts[1], CultureInfo.InvariantCulture);
                TailStream.Raise(context, () =>
                {
                    BeamAngleChanged?.Invoke(this, new BeamAngleChangedEventArgs(angle));
                    SoundSourceAngleChanged?.Invoke(this, new SoundSourceAngleChangedEventArgs(angle, confidence));
                });
                return parts[2];
            });
            return stream;
        }

        internal void Stop()
        {
            if (stream != null)
                stream.Stop();
        }
    }
}
