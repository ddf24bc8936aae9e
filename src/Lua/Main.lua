-- Entry script that ApplicationLua runs from the data path's Lua folder. The game's own scripts
-- are not part of this repository.
function Main()
end
