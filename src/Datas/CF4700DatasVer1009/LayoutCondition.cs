/*
 * Groups one layout's type and number with five sub-collections, each created by its initializer
 * so none starts null. displayObject holds the DisplayObject tree for the layout.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace CF4700ConditionConverter.Datas.CF4700DatasVer1009
{
    [Serializable]
    public class LayoutCondition
    {
        public short layoutType;
        public short layoutNo;

        public LayoutNormals layoutNormal = new LayoutNormals();
        public Layout3Ds layout3D = new Layout3Ds();
        public DisplayObjects displayObject = new DisplayObjects();
        public LayoutServos layoutServo = new LayoutServos();
        public Layout3DExtension1s layout3DExtension1 = new Layout3DExtension1s();
    }
}
