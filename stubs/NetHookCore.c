/*
 * Blank placeholder for NetHookCore.dll, the hook that the game vendor's loader injects into the
 * game. Nothing is injected here: the launcher only unpacks this file next to the game.
 * Built by gcc into src/Resources/NetHookCore.dll, which Properties/Resources.resx embeds.
 */
int NetHookCore_Placeholder;
