/*
 * Checks ini writes and reads, TabIndex sorting of list items, and master settings loaded from
 * HXErp.ini.
 */
using System;
using System.IO;
using Xunit;

namespace Pub_Class;

public class Tests
{
    /// <summary>
    /// xUnit creates a new instance per test, giving each test its own file.
    /// </summary>
    string file = Path.GetTempPath() + Guid.NewGuid() + ".ini";

    [Fact]
    public void WriteIni()
    {
        Assert.True(ClsIni.WriteIni("A", "x", "1", file));
        File.AppendAllText(file, "\n[B]\ny = 2\n");
        ClsIni.WriteIni("a", "X", "3", file);
        ClsIni.WriteIni("A", "k", "4", file);
        ClsIni.WriteIni("C", "w", "5", file);
        // Names match case-insensitively and take the new spelling; new keys follow the section's
        // last entry, and new sections go last.
        Assert.Equal("[A]\nX=3\nk=4\n\n[B]\ny = 2\n[C]\nw=5\n", File.ReadAllText(file));
    }

    [Fact]
    public void WriteIniFailsInMissingFolder()
    {
        Assert.False(ClsIni.WriteIni("A", "x", "1", file + "/a.ini"));
    }

    [Fact]
    public void ReadIni()
    {
        File.WriteAllText(file, "[A]\nx=0\n[b]\n X = 中文 \nv=" + new string('v', 300));
        // Name case is ignored, and spaces around the key and value are trimmed.
        Assert.Equal("中文", ClsIni.ReadIni("B", "x", file));
        Assert.Equal("没有找到！", ClsIni.ReadIni("B", "y", file));
        // Longer values come back cut to 254 characters.
        Assert.Equal(new string('v', 254), ClsIni.ReadIni("b", "v", file));
    }

    [Fact]
    public void SortListItems()
    {
        ClsListItem[] items = { new ClsListItem(2, "", ""), new ClsListItem(0, "", ""), new ClsListItem(1, "", "") };
        Array.Sort(items);
        Assert.Equal(new[] { 0, 1, 2 }, Array.ConvertAll(items, i => i.TabIndex));
        Assert.Throws<NotImplementedException>(() => items[0].CompareTo("a"));
    }

    [Fact]
    public void SqlHelperMaster()
    {
        // The constructor reads this file from the program directory and sets the database to
        // master.
        File.WriteAllText(ClsPub.AppPath + "/HXErp.ini", "[Erp]\nServer=db\nUserName=sa\nPassWord=pw\n");
        ClsSqlHelperMaster helper = new ClsSqlHelperMaster();
        Assert.Equal(new[] { "db", "master", "sa", "pw" }, new[] { helper.sServer, helper.sDataBase, helper.sUser, helper.sPassword });
    }
}
