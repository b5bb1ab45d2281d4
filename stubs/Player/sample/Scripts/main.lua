-- Sample entry script. SKLua runs it at start; the table it returns is attached to the scripts module.
local app = {}
local ticks = 0

-- Every XYApp message arrives here: onMessage("SKApp", "start" | "pause" | "resume" | "input" | "reset" | "release")
function onMessage(sender, msg)
    print("lua: " .. tostring(sender) .. " " .. tostring(msg))
end

-- Called each frame through SKObject.sUpdate.
function app:update(dt, unscaledDt)
    ticks = ticks + 1
    print(string.format("lua: tick %d (dt %.3f)", ticks, dt))
end

-- Called when the scripts module is cleared at release.
function app:remove()
    print("lua: remove after " .. ticks .. " ticks")
end

return app
