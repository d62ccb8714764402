using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace landatia
{
   /// <summary>
   /// What appstate keeps of a template TreeNode when the state is saved (XmlSerializer cannot
   /// write a TreeNode): its text, check mark, Tag (the locations' int SKU counters, the options'
   /// phrase strings) and its child nodes.
   /// </summary>
   public class template_tree_node
   {
      public string text= "";
      public bool checked_flag= false;
      public object tag= null;
      public List<template_tree_node> nodes= new List<template_tree_node> ();

      public static template_tree_node From_Tree_Node (TreeNode tn)
      {
         if (tn == null)
         {
            return null;
         }
         template_tree_node node= new template_tree_node ();
         node.text= tn.Text;
         node.checked_flag= tn.Checked;
         node.tag= tn.Tag;
         foreach (TreeNode child in tn.Nodes)
         {
            node.nodes.Add (From_Tree_Node (child));
         }
         return node;
      }

      public static TreeNode To_Tree_Node (template_tree_node node)
      {
         if (node == null)
         {
            return null;
         }
         TreeNode tn= new TreeNode (node.text);
         tn.Checked= node.checked_flag;
         tn.Tag= node.tag;
         foreach (template_tree_node child in node.nodes)
         {
            tn.Nodes.Add (To_Tree_Node (child));
         }
         return tn;
      }
   }
}
