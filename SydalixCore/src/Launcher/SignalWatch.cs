/*
 * Bundles three flags: show no-signal, reopen, and show signal help.
 */
namespace Sydalix.Core.Launcher;

public readonly record struct SignalWatch(
    bool ShowsNoSignal,
    bool ShouldReopen,
    bool ShowsSignalHelp);
