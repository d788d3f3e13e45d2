using System.Runtime.CompilerServices;

namespace Celeste.Mod.RennoRen;

public sealed class RennoRenModule : EverestModule {
    public static RennoRenModule Instance { get; private set; }

    public RennoRenModule() {
        Instance = this;

#if DEBUG
        // debug builds use verbose logging
        Logger.SetLogLevel(nameof(RennoRenModule), LogLevel.Verbose);
#else
        // release builds use info logging to reduce spam in log files
        Logger.SetLogLevel(nameof(RennoRenModule), LogLevel.Info);
#endif
    }

    public override void Load() {
    }

    public override void Unload() {
    }
}
