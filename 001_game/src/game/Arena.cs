// Arena is another name of game.BattleArena (Nodes.cs reads curr_loc.active_arena as an Arena).
global using Arena = game.BattleArena;
