// Plain stand-in for Celeste and Everest, which can't be had here: only the members this mod calls.
using Microsoft.Xna.Framework;
using System;
using System.Collections.Generic;

namespace Celeste.Mod {
    public enum LogLevel { Verbose, Info }
    public static class Logger {
        public static void SetLogLevel(string tag, LogLevel level) => Console.WriteLine($"{tag} {level}");
    }
    public abstract class EverestModule {
        public abstract void Load();
        public abstract void Unload();
    }
}

namespace Celeste.Mod.Entities {
    public class CustomEntityAttribute : Attribute {
        public string[] IDs;
        public CustomEntityAttribute(params string[] ids) => IDs = ids;
    }
}

namespace Celeste {
    public class EntityData {
        public Dictionary<string, string> Values = new();
        public string String(string key, string defaultValue) => Values.GetValueOrDefault(key, defaultValue);
        public float Float(string key, float defaultValue) => Values.TryGetValue(key, out var v) ? float.Parse(v) : defaultValue;
        public bool Bool(string key, bool defaultValue) => Values.TryGetValue(key, out var v) ? bool.Parse(v) : defaultValue;
        public T Enum<T>(string key, T defaultValue) where T : struct => Values.TryGetValue(key, out var v) ? System.Enum.Parse<T>(v, true) : defaultValue;
    }
    public abstract class Trigger {
        public Trigger(EntityData data, Vector2 offset) { }
        public virtual void OnEnter(Player player) { }
        public virtual void OnLeave(Player player) { }
    }
    public class Player {
        public Vector2 Speed, Center;
    }
    public static class Audio {
        /// <summary>
        /// Only writes "play" with the path and position, where Celeste's Audio.Play starts the
        /// FMOD event and returns its instance; the tests count these lines.
        /// </summary>
        public static void Play(string path, Vector2 position) => Console.WriteLine($"play {path} at {position}");
    }
}
