/*
 * Plays a configured audio event at the player's center when the player enters this trigger moving
 * at least minSpeed, as measured by the chosen mode. A played flag blocks replays while onlyOnce
 * is set, and leaving clears that flag only when resetOnLeave is set.
 */
using Celeste.Mod.Entities;
using Microsoft.Xna.Framework;
using System;

namespace Celeste.Mod.RennoRen.Triggers;

[CustomEntity("RennoRen/SpeedAudioTrigger")]
public sealed class SpeedAudioTrigger : Trigger {
    private enum SpeedCheckMode {
        Magnitude,
        HorizontalAbs,
        VerticalAbs,
        Right,
        Left,
        Up,
        Down,
    }

    private readonly string eventPath;
    private readonly float minSpeed;
    private readonly SpeedCheckMode mode;
    private readonly bool onlyOnce;
    private readonly bool resetOnLeave;
    private bool played;

    public SpeedAudioTrigger(EntityData data, Vector2 offset)
        : base(data, offset) {
        eventPath = data.String("event", "");
        minSpeed = data.Float("minSpeed", 240f);
        mode = data.Enum<SpeedCheckMode>("mode", SpeedCheckMode.Magnitude);
        onlyOnce = data.Bool("onlyOnce", true);
        resetOnLeave = data.Bool("resetOnLeave", false);
    }

    public override void OnEnter(Player player) {
        base.OnEnter(player);

        // The && binds before the ||, so a blank or whitespace event path skips playback whatever
        // onlyOnce is, and played stays unchanged.
        if (onlyOnce && played || string.IsNullOrWhiteSpace(eventPath))
            return;

        if (MeasuredSpeed(player) < minSpeed)
            return;

        Audio.Play(eventPath, player.Center);
        played = true;
    }

    public override void OnLeave(Player player) {
        base.OnLeave(player);
        if (resetOnLeave)
            played = false;
    }

    /// <summary>
    /// Directional modes keep the sign, so motion the other way is negative and never reaches a
    /// positive minSpeed; for example, Left with Speed.X = 300 gives -300.
    /// </summary>
    private float MeasuredSpeed(Player player)
        => mode switch {
            SpeedCheckMode.HorizontalAbs => Math.Abs(player.Speed.X),
            SpeedCheckMode.VerticalAbs => Math.Abs(player.Speed.Y),
            SpeedCheckMode.Right => player.Speed.X,
            SpeedCheckMode.Left => -player.Speed.X,
            SpeedCheckMode.Down => player.Speed.Y,
            SpeedCheckMode.Up => -player.Speed.Y,
            _ => player.Speed.Length(),
        };
}
