-- Each bound call returns its flag first, then its results.
local UYColor, UYFont = ZALBENO.UYColor, ZALBENO.UYFont

for q = 0, 5 do
	local _, name = UYColor.Quality2ColorName(q)
	local _, hex = UYColor.Quality2Color16(q)
	print(string.format("quality %d: <color=#%s>%s</color>", q, hex, name))
end

local _, q = UYColor.NpcID2Quality(1004)
local _, name = UYColor.Quality2ColorName(q)
print("NPC 1004 is " .. name)

local font = UYFont.defaultFont
print(string.format("default font: size %d, style %d, colour r=%.2f", font.size, font.style, font.color.r))
font.size = UYFont.SizeTitle
print("title size: " .. font.size)

local M = BrivaBex.MathUtil
local _, v = M.ParseVector3("1.5,2,-3")
local _, s = M.Vec3ToCfgStr(v, 2)
local _, hex = M.Color2HexStr(UYColor.Golden)
local _, sum = M.CalcExpress("(2+3)*4-6/2")
print("vector " .. s .. ", golden " .. hex .. ", (2+3)*4-6/2 = " .. sum)

local ok, graphic = UnityEngine.UI.YMaskableGraphic()
print("a masking graphic: " .. tostring(ok))

-- A label, when the host hands one over.
if label then
	label.text = "Hello from Lua"
	label.fontSize = UYFont.SizeBig
	label.configColor = "Golden"
	print(string.format("label: '%s', %g x %g preferred", label.text, label.preferredWidth, label.preferredHeight))
end

-- The window the host built, as its prefab lays it out.
if window then
	window:Init()
	window.title = "Bag"
	window:SetChildText("RootUI/Name", "Sword of Dawn")
	local _, name = window:GetYLabel("RootUI/Name")
	local _, missing = window:TryGetChild("RootUI/Nothing")
	print(string.format("window %s '%s': name '%s', close button %s, missing child %s",
		window.Name, window.title, name.text, tostring(window.CloseButtonExist), tostring(missing)))

	local _, confirm = window:GetYButton("RootUI/Confirm")
	confirm.text = "OK"
	local _, go = window:GetChild("RootUI/Confirm")
	local _, confirmLabel = ZALBENO.UIUtil.GetYLabel(go, "Label")
	local _, slider = window:GetSlider("RootUI/Volume")
	print("confirm says '" .. confirmLabel.text .. "', volume slider " .. tostring(slider ~= nil))

	local _, widget = window:LoadWidget("ItemCell", 0, nil)
	print("widget loaded: " .. tostring(widget ~= nil))

	window:SetClickCheckHandler({}, function(target)
		print("close asked")
		return true
	end)
	print("visible: " .. tostring(window.Visible))
end
