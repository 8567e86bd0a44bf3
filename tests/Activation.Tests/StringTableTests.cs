using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using App.Strings;
using Xunit;

namespace Activation.Tests
{
	public class StringTableTests
	{
		[Fact]
		public void EachTextHasItsLengthAndOverlappingTextsAgree()
		{
			var texts = typeof(StringTable).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
				.Select(m => new { Match = Regex.Match(m.Name, @"^DecodeTextAt(\d+)Len(\d+)$"), Text = (string)m.Invoke(null, null) })
				.Select(t => new { Name = t.Match.Value, Offset = int.Parse(t.Match.Groups[1].Value), Length = int.Parse(t.Match.Groups[2].Value), t.Text })
				.ToList();

			foreach (var t in texts)
			{
				Assert.True(t.Length == t.Text.Length * 2, t.Name + ": " + t.Text);
				foreach (var u in texts.Where(u => u != t && u.Offset >= t.Offset && u.Offset < t.Offset + t.Length))
					Assert.True(t.Text.Substring((u.Offset - t.Offset) / 2).StartsWith(u.Text) || u.Text.StartsWith(t.Text.Substring((u.Offset - t.Offset) / 2)), t.Name + " / " + u.Name);
			}
		}
	}
}
