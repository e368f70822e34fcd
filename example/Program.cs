/*
 * Saves two Erp settings to example.ini in the program directory, prints them and one absent key,
 * then sorts three list items by TabIndex and prints them.
 */
using System;
using Pub_Class;

string file = ClsPub.AppPath + "\\example.ini";
ClsIni.WriteIni("Erp", "Server", "localhost", file);
ClsIni.WriteIni("Erp", "UserName", "sa", file);
foreach (string key in new[] { "Server", "UserName", "Missing" })
    Console.WriteLine(key + " = " + ClsIni.ReadIni("Erp", key, file));
ClsListItem[] items = { new ClsListItem(3, "c", ""), new ClsListItem(1, "a", ""), new ClsListItem(2, "b", "") };
Array.Sort(items);
foreach (ClsListItem item in items)
    Console.WriteLine(item.TabIndex + " " + item.Text);
