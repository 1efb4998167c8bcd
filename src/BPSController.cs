/*
 * Sets up a game layer on an 800 by 480 viewport from the supplied options, registering object
 * types with a factory and loading sounds and game objects. On its first update it starts music
 * and sends a request to start a conversation. Whenever a message titled "StopingConversation"
 * arrives, it sends that same request again.
 */
using Daedalus.Main;
using Daedalus.Menus;
using System.Collections.Generic;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Daedalus.Playback;
using Daedalus.Dialog;

namespace BrotherhoodOfThePolishedStone.Controller
{
    public class BPSController : DaedalusLayer
    {
        /// <summary>
        /// Cleared on the first Update, so the music and opening conversation start only once per
        /// controller.
        /// </summary>
        private bool first = true;
        public BPSController(BPSOptions options)
        {
            CalculateViewPort(800, 480);
            _options = options;
            Factory = new GameObjectFactory(this);
            Factory.RegisterTypes<GameObject>();
            Factory.RegisterTypes<IMenuItem>();
            Factory.RegisterTypes<IMediaPlayer>();
            Factory.RegisterTypes<IDialogManager>();
            SoundBank = new Daedalus.Main.Audio.SoundBank(_options.SoundEffects);
            LoadGameObjectConfigs(_options.GameObjectConfigs);
            LoadGameObjects(_options.GameObjects);
            this.OnMessage += Message;
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            if (first)
            {
                first = false;
                SoundBank.PlayMusic("Music\\241143__soundartist__walla-medium-sized-church2");

                Disbatch("Daedlus", "DialogManager", "StartConversation", new Dictionary<string, object>(){
                            {"ConversationConfig","TheConversation"}});
            }
        }

        public void Message(Daedalus.Main.MessageArgs msgArgs)
        {
            if(msgArgs != null)
            {
                // Only this exact title resends the request; null messages and any other titles
                // are ignored.
                if(msgArgs.Title == "StopingConversation")
                {
                    Disbatch("Daedlus", "DialogManager", "StartConversation", new Dictionary<string, object>(){
                            {"ConversationConfig","TheConversation"}});
                }
            }
        }
    }

    public class BPSOptions : DaedalusOptions
    {

    }
}
