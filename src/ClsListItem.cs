/*
 * Holds an ordinal, a text and a value, and sorts by the ordinal alone, so sorting a collection of
 * items puts them in TabIndex order.
 */
using System;

namespace Pub_Class
{
    //封装成员的结构体
    public class ClsListItem : System.IComparable 
    {
        public int TabIndex;//序号
        public string Text;//文本
        public string Value;//值
        public ClsListItem(int i, string t, string v)
        {
            TabIndex = i;
            Text = t;
            Value = v;
        }
        //按序号比较
        public int CompareTo(object obj)
        {
            // Null or any other type throws rather than comparing.
            if (obj is ClsListItem)
            {
                ClsListItem temp = obj as ClsListItem;
                return this.TabIndex.CompareTo(temp.TabIndex);
            }
            else
                throw new System.NotImplementedException("obj is not a Student!");
        }
    }
}
