// A plain stand-in for the Daedalus engine, which is not published: only what BPSController uses.
// It prints the music played and the messages dispatched, and runs one frame per line of standard input.
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Daedalus.Main
{
    public class DaedalusOptions
    {
        public string SoundEffects, GameObjectConfigs, GameObjects;
    }

    public class GameObject { }

    public class MessageArgs
    {
        public string Title;
    }

    public class GameObjectFactory
    {
        public GameObjectFactory(DaedalusLayer layer) { }
        public void RegisterTypes<T>() { }
    }

    public class DaedalusLayer
    {
        protected DaedalusOptions _options;
        protected GameObjectFactory Factory;
        protected Audio.SoundBank SoundBank;
        public event Action<MessageArgs> OnMessage;

        protected void CalculateViewPort(int width, int height) { }
        protected void LoadGameObjectConfigs(string configs) { }
        protected void LoadGameObjects(string objects) { }
        public virtual void Update(GameTime gameTime) { }

        public void Disbatch(string from, string to, string title, Dictionary<string, object> args)
        {
            Console.WriteLine($"{from} -> {to}: {title} {string.Join(", ", args)}");
        }

        // The frame loop: a first frame, then a message and a frame for each line read, until the input ends.
        public void Run()
        {
            Update(new GameTime());
            for (string line; (line = Console.ReadLine()) != null;)
            {
                OnMessage?.Invoke(new MessageArgs { Title = line });
                Update(new GameTime());
            }
        }
    }
}

namespace Daedalus.Main.Audio
{
    public class SoundBank
    {
        public SoundBank(string soundEffects) { }
        public void PlayMusic(string name) => Console.WriteLine("music " + name);
    }
}

namespace Daedalus.Menus { public interface IMenuItem { } }
namespace Daedalus.Playback { public interface IMediaPlayer { } }
namespace Daedalus.Dialog { public interface IDialogManager { } }
