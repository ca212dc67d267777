/*
 * Loads one expression group per subfolder of args[0] and one expression per file inside it, then
 * opens the ChatExpression window. Both lists are stored in Application.Properties before Run,
 * which blocks until the window closes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Solredex.CC.ChatModel;

namespace Solredex.CC.ChatExpressionWindow.Example
{
    class Program
    {
        // args[0] is a folder: each subfolder is one group, each file in it one expression.
        [STAThread]
        static void Main(string[] args)
        {
            var app = new Application();
            var groups = new List<ExpressionGroupModel>();
            var expressions = new List<ExpressionModel>();
            var folders = Directory.GetDirectories(args[0]);
            for (int i = 0; i < folders.Length; i++)
            {
                // The loop index is both the group's ID and each of its expressions' GroupID,
                // which is what links them.
                groups.Add(new ExpressionGroupModel() { ID = i, GroupName = Path.GetFileName(folders[i]) });
                foreach (var file in Directory.GetFiles(folders[i]))
                    expressions.Add(new ExpressionModel() { GroupID = i, Binarys = File.ReadAllBytes(file) });
            }
            app.Properties["ExpressionGroupList"] = groups;
            app.Properties["ExpressionList"] = expressions;
            app.Run(new ChatExpression());
        }
    }
}
