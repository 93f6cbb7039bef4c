/*
 * Reads "x y" integer pairs until end of input, converts them with the two command-line integers,
 * and prints each returned point as "x y".
 */
using System;
using System.Collections.Generic;
using DllBasicStruct;
using DllConvertToVector;

//標準入力の "x y" の行を読み、要点を "x y" で出力する
List<POS> posList = new List<POS>();
string line;
while ((line = Console.ReadLine()) != null)
{
    // Splits on single spaces, so an extra space or a missing field makes int.Parse throw.
    string[] parts = line.Split(' ');
    POS pos;
    pos.x = int.Parse(parts[0]);
    pos.y = int.Parse(parts[1]);
    posList.Add(pos);
}
foreach (POS pos in ConvertToVector.convertToVector(posList, int.Parse(args[0]), int.Parse(args[1])))
{
    Console.WriteLine(pos.x + " " + pos.y);
}
