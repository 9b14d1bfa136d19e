/*
 * Exercises the non-scene helpers of LuaFramework.Util from Lua: number conversion, randomness,
 * ids and time, hashing and file access under the sandbox and content paths, player prefs and
 * logging, little-endian byte reads and byte-safe string cutting, and errors on bad input. Each
 * test is one script passed to LuaRun.Start with its checks as Lua asserts; the environment check
 * and log output are also examined from C#.
 */
using LuaInterface;
using Xunit;

public class UtilTests
{
	[Fact]
	public void ValuesConvertAndVary()
	{
		// Long is checked with 2^53 + 1, which a double cannot hold exactly. next(seen,
		// next(seen)) ~= nil means both 1 and 2 were drawn. GetRandomSet(1, 10, 4) gives four
		// distinct values in [1, 10). Uid keeps the part after the underscore, or the whole
		// string. GetTime is milliseconds, and the 20 ms busy wait makes the second reading
		// larger.
		LuaRun.Start(@"
			local Util = LuaFramework.Util
			assert(Util.Int('42') == 42 and math.type(Util.Int(7.0)) == 'integer' and Util.Float(2.5) == 2.5)
			assert(Util.Long('9007199254740993') == 9007199254740993)
			local seen = {}
			for i = 1, 20 do
				local r = Util.Random(1, 2)
				assert(r >= 1 and r <= 2, r)
				seen[r] = true
			end
			assert(next(seen, next(seen)) ~= nil, 'Random does not vary')
			local set, drawn = Util.GetRandomSet(1, 10, 4), {}
			assert(set.Count == 4)
			for i = 0, 3 do
				assert(set[i] >= 1 and set[i] < 10 and not drawn[set[i]], set[i])
				drawn[set[i]] = true
			end
			assert(Util.Uid('player_1024') == '1024' and Util.Uid('7') == '7')
			local t = Util.GetTime()
			assert(math.type(t) == 'integer' and math.abs(t - os.time() * 1000) < 5000)
			local clock = os.clock() + 0.02
			while os.clock() < clock do end
			assert(Util.GetTime() > t)");
	}

	[Fact]
	public void FilesAndPathsAreThoseOfThisMachine()
	{
		// Size 14 is the byte length of 'hello, sandbox'. The config must be found with one size
		// under both AppContentPath and DataPath's StreamingAssets.
		LuaRun.Start(@"
			local Util = LuaFramework.Util
			assert(Util.md5('abc') == '900150983cd24fb0d6963f7d28e17f72')
			local file = Util.SandBoxPath .. 'util-test.txt'
			Util.WriteFile(file, 'hello, sandbox')
			assert(Util.ReadFile(file) == 'hello, sandbox')
			assert(Util.FileSize(file) == 14 and Util.md5file(file) == Util.md5('hello, sandbox'))
			os.remove(file)
			local config = Util.FileSize(Util.AppContentPath() .. 'XAffectConfig.json')
			assert(config > 0 and Util.FileSize(Util.DataPath .. 'StreamingAssets/XAffectConfig.json') == config)
			assert(Util.CheckEnvironment() == true)");
		string config = Path.Combine(UnityEngine.Application.streamingAssetsPath, "XAffectConfig.json");
		// Moving the config away makes CheckEnvironment report false; finally moves it back so
		// later tests still find it.
		File.Move(config, config + ".away");
		try
		{
			LuaRun.Start("assert(LuaFramework.Util.CheckEnvironment() == false)");
		}
		finally
		{
			File.Move(config + ".away", config);
		}
	}

	[Fact]
	public void PrefsRoundTripAndLogsShowTheirLevel()
	{
		// SetInt truncates 3.7 to 3; unset keys read as '' and 0, and GetInt on a string key gives
		// 0. Each log level shows as a prefix in the console text captured by Output.
		string output = LuaRun.Output(() => LuaRun.Start(@"
			local Util = LuaFramework.Util
			Util.SetString('name', 'hero'); Util.SetInt('level', 3.7)
			assert(Util.GetString('name') == 'hero' and Util.GetInt('level') == 3)
			assert(Util.GetString('unset') == '' and Util.GetInt('unset') == 0 and Util.GetInt('name') == 0)
			Util.Log('plain'); Util.LogWarning('careful'); Util.LogError('broken')"));
		Assert.Contains("Log: plain", output);
		Assert.Contains("Warning: careful", output);
		Assert.Contains("Error: broken", output);
	}

	[Fact]
	public void BytesAreReadLittleEndianAndCutWhole()
	{
		// Bytes 01 02 03 04 at offset 0 read as 0x04030201, lowest byte first. SubByte keeps at
		// most n bytes without splitting a UTF-8 character: é takes two bytes, so limit 2 keeps
		// 'h' and limit 3 keeps 'hé'.
		LuaRun.Start(@"
			local Util = LuaFramework.Util
			local bytes = '\1\2\3\4\255'
			assert(Util.ReadUInt32(bytes, 0) == 0x04030201 and Util.ReadUInt32(bytes, 1) == 0xFF040302)
			assert(Util.ReadUInt16(bytes, 0) == 0x0201 and Util.ReadUInt16(bytes, 1) == 0x0302)
			assert(Util.SubByte('hello', 3) == 'hel' and Util.SubByte('hello', 9) == 'hello')
			assert(Util.SubByte('h\u{E9}llo', 2) == 'h' and Util.SubByte('h\u{E9}llo', 3) == 'h\u{E9}')");
	}

	[Fact]
	public void MistakesRaiseCatchableErrors()
	{
		// Reads past the end fail: three bytes cannot give a UInt32, and one byte from offset 1
		// cannot give a UInt16.
		LuaRun.Start(@"
			local Util = LuaFramework.Util
			local ok, err = pcall(Util.ReadFile, Util.SandBoxPath .. 'no-such-file.txt')
			assert(not ok and err:find('no-such-file.txt', 1, true), err)
			assert(not pcall(Util.ReadUInt32, '\1\2\3', 0))
			assert(not pcall(Util.ReadUInt16, '\1\2', 1))
			ok, err = pcall(Util.Int, 'abc')
			assert(not ok and err:find('format'), err)
			ok, err = pcall(Util.md5, 'a', 'b')
			assert(not ok and err == ""no overload for method takes '2' arguments"", err)
			assert(not pcall(Util.md5, {}) and not pcall(Util.Random, 'x', 1))");
	}
}
