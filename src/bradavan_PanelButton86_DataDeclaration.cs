/*
 * Holds fixed lookup tables for the 86 button panel: the panel layouts, the backlight levels, and
 * the commands that can be bound to a key press, a knob turn in either direction and a knob press.
 * Each table is a static dictionary keyed by an enum member and filled once from collection
 * initializers, when the class is first used. A repeated key in any initializer would make that
 * first use fail with a type initialization error. Each table is read through a get-only static
 * property that returns the same dictionary object to every caller. Nothing here changes the
 * tables after they are built.
 */
using System.Collections.Generic;


namespace DaliSystem
{
    /// <summary>
    /// 面板按键86 按键类型结构
    /// </summary>
    class bradavan_PanelButton86_DataDeclaration
    {
        #region  声明变量       
        //面板类型
        private static readonly Dictionary<bradavan_PanelButton86_DataType.PANEL_TYPE, bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT> _PanelType = new Dictionary<bradavan_PanelButton86_DataType.PANEL_TYPE, bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT>()
        {
				{bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON1,new bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT(bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON1,"2按键","2 button ",0,1, new string[]{"1-按键", "2-按键" },new string[]{"1-Button","2-Button" }, new byte[]{0,1 })},
				{bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON2,new bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT(bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON2,"3按键","3 button ",1,2, new string[]{"1-按键", "2-按键", "3-按键" },new string[]{"1-Button","2-Button","3-Button" }, new byte[]{0,1, 2 })},
				{bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON4,new bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT(bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON4,"4按键","4 button ",2,3, new string[]{"1-按键", "2-按键", "3-按键","4-按键" },new string[]{"1-Button","2-Button","3-Button","4-Button" }, new byte[]{0,1, 2,3 })},
                {bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON6,new bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT(bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON6,"6按键","6 button ",3,4, new string[]{"1-按键", "2-按键", "3-按键", "4-按键", "5-按键", "6-按键" },new string[]{"1-Button","2-Button","3-Button","4-Button","5-Button","6-Button" }, new byte[]{0,1, 2, 3,4,5})},
				{bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON4_ROTATE,new bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT(bradavan_PanelButton86_DataType.PANEL_TYPE.PANEL_BUTTON4_ROTATE,"4按键 1旋钮","4 button & 1 rotate",4,5, new string[]{"1-按键", "2-按键", "3-按键","4-按键","5-旋钮" },new string[]{"1-Button","2-Button","3-Button","4-Button","5-Rotate" }, new byte[]{0,1, 2,3,0})}
            };

        //面板背光等级
        private static readonly Dictionary<bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL, bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT> _PanelButtonBackLight = new Dictionary<bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL, bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT>()
            {            
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_OFF,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_OFF,"关闭","OFF",0,0)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_1,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_1,"亮度1（最高）"," LEVEL_1(Max)",1,1)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_2,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_2,"亮度2"," LEVEL_2",2,2)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_3,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_3,"亮度3"," LEVEL_3",3,3)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_4,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_4,"亮度4"," LEVEL_4",4,4)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_5,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_5,"亮度5"," LEVEL_5",5,5)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_6,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_6,"亮度6"," LEVEL_6",6,6)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_7,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_7,"亮度7"," LEVEL_7",7,7)},
                    {bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_8,new bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT(bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL.LEVEL_8,"亮度8（最低）"," LEVEL_8(Min)",8,8)}                        
        };

        //面板按键86 A类型按键按下指令
        private static readonly Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> _Button86PressCmdAUi = new Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT>()
        {
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Off,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("关闭","Off",0,0)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("直接电弧功率控制","Intensity(DAP)",1,0)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallMax,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("最大功率等级","Recall max",2,5)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallMin,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("最小功率等级","Recall min",3,6)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene0,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景0","Go to scene 0",4,16)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene1,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景1","Go to scene 1",5,17)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene2,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景2","Go to scene 2",6,18)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene3,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景3","Go to scene 3",7,19)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene4,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景4","Go to scene 4",8,20)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene5,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景5","Go to scene 5",9,21)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene6,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景6","Go to scene 6",10,22)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene7,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景7","Go to scene 7",11,23)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene8,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景8","Go to scene 8",12,24)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene9,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景9","Go to scene 9",13,25)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene10,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景10","Go to scene 10",14,26)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene11,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景11","Go to scene 11",15,27)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene12,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景12","Go to scene 12",16,28)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene13,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景13","Go to scene 13",17,29)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene14,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景14","Go to scene 14",18,30)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene15,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景15","Go to scene 15",19,31)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.StepDownAndOff,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("步进调暗直到关闭","Step down and off",20,7)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.OnAndStepUp,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("开和步进调亮","On and step up",21,8)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Up,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调亮","Up",22,1)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Down,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调暗","Down",23,2)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.StepDown,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("步进调暗","Step down",24,4)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.StepUp,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("步进调亮","Step up",25,3)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Warm,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调暖色(TALNOLIX)","Warm(TALNOLIX)",26,143)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Cool,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调冷色(TALNOLIX)","Cool(TALNOLIX)",27,142)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Warm_Standard,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调暖色(标准)","Warm(Standard)",28,0xe9)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Cool_Standard,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调冷色(标准)","Cool(Standard)",29,0xe8)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.MASK,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("MASK","MASK",30,255)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallManualPowerLevel,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调用手动功率等级","Recall Manual Power Level",31,0)}
        };
        
        //面板按键86 B、C、D类型按键按下指令
        private static readonly Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> _Button86PressCmdBUi = new Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT>()
        {
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Off,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("关闭","Off",0,0)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("直接电弧功率控制","Intensity(DAP)",1,0)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallMax,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("最大功率等级","Recall max",2,5)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallMin,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("最小功率等级","Recall min",3,6)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene0,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景0","Go to scene 0",4,16)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene1,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景1","Go to scene 1",5,17)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene2,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景2","Go to scene 2",6,18)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene3,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景3","Go to scene 3",7,19)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene4,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景4","Go to scene 4",8,20)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene5,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景5","Go to scene 5",9,21)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene6,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景6","Go to scene 6",10,22)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene7,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景7","Go to scene 7",11,23)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene8,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景8","Go to scene 8",12,24)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene9,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景9","Go to scene 9",13,25)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene10,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景10","Go to scene 10",14,26)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene11,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景11","Go to scene 11",15,27)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene12,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景12","Go to scene 12",16,28)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene13,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景13","Go to scene 13",17,29)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene14,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景14","Go to scene 14",18,30)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene15,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景15","Go to scene 15",19,31)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.StepDownAndOff,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("步进调暗直到关闭","Step down and off",20,7)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.OnAndStepUp,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("开和步进调亮","On and step up",21,8)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Up,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调亮","Up",22,1)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Down,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调暗","Down",23,2)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.StepDown,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("步进调暗","Step down",24,4)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.StepUp,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("步进调亮","Step up",25,3)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Warm,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调暖色(TALNOLIX)","Warm(TALNOLIX)",26,143)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Cool,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调冷色(TALNOLIX)","Cool(TALNOLIX)",27,142)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Warm_Standard,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调暖色(标准)","Warm(Standard)",28,0xe9)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Cool_Standard,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调冷色(标准)","Cool(Standard)",29,0xe8)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.MASK,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("MASK","MASK",30,255)}
        };
        
        //面板按键86 旋钮旋转指令
        private static readonly Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> _Button86CmdRotateUi = new Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT>()
        {
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Dimming,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调光","Dimming",0,1)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调色(TALNOLIX)","Colortemperature(TALNOLIX)",1,142)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_Standard,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调色(标准)","Colortemperature(Standard)",2,0xe8)}
        };
        
        //面板按键86 旋钮反向旋转指令
        private static readonly Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> _Button86CmdRotate_AntiUi = new Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT>()
        {
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Dimming_DOWN,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调光","Dimming",0,2)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_COOL,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调色(TALNOLIX)","Colortemperature(TALNOLIX)",1,143)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Colortemperature_Standard_COOL,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("调色(标准)","Colortemperature(Standard)",2,0xe9)}
        };

        //面板按键86 旋钮按键指令
        private static readonly Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> _Button86CmdRotatePressUi = new Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT>()
        {
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.Off,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("关闭","Off",0,0)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.IntensityDAP,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("直接电弧功率控制","Intensity(DAP)",1,0)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallMax,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("最大功率等级","Recall max",2,5)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.RecallMin,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("最小功率等级","Recall min",3,6)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene0,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景0","Go to scene 0",4,16)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene1,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景1","Go to scene 1",5,17)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene2,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景2","Go to scene 2",6,18)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene3,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景3","Go to scene 3",7,19)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene4,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景4","Go to scene 4",8,20)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene5,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景5","Go to scene 5",9,21)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene6,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景6","Go to scene 6",10,22)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene7,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景7","Go to scene 7",11,23)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene8,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景8","Go to scene 8",12,24)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene9,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景9","Go to scene 9",13,25)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene10,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景10","Go to scene 10",14,26)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene11,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景11","Go to scene 11",15,27)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene12,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景12","Go to scene 12",16,28)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene13,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景13","Go to scene 13",17,29)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene14,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景14","Go to scene 14",18,30)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.GoToScene15,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("进入场景15","Go to scene 15",19,31)},
            { bradavan_PanelButton86_DataType.BUTTON86_CMD.MASK,new bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT("MASK","MASK",20,255)}
        };

        #endregion

        #region  属性
        /// <summary>
        /// Panel layouts. Each value repeats its enum key and carries Chinese and English names,
        /// two numbers, per-input labels in both languages and one byte per input. Across the five
        /// entries the first number runs 0 to 4 and the second runs 1 to 5, so each second number
        /// is one above the first. The labels give the input count, not the member name.
        /// PANEL_BUTTON1 lists two buttons, PANEL_BUTTON2 lists three, PANEL_BUTTON4 four,
        /// PANEL_BUTTON6 six, and PANEL_BUTTON4_ROTATE lists four buttons plus a knob.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.PANEL_TYPE, bradavan_PanelButton86_DataType.PANEL_TYPE_STRUCT> PanelType
        {
            // In each layout the Chinese label array, the English label array and the byte array
            // have the same length, one slot per input. The same index therefore addresses one
            // input in all three, and adding or removing an input means changing all three
            // together. The bytes count up from 0 in the button-only layouts. In
            // PANEL_BUTTON4_ROTATE the fifth input, the knob, gets 0 again, so the byte alone does
            // not tell the knob from the first button; its position in the array does.
            get { return _PanelType; }
        }
        /// <summary>
        /// Backlight levels: LEVEL_OFF plus LEVEL_1 to LEVEL_8. In every entry both numbers equal
        /// the level, 0 for off and 1 to 8 otherwise. Going by the labels, the scale runs against
        /// the number. LEVEL_1 is marked as the brightest and LEVEL_8 as the dimmest, so a larger
        /// value means a dimmer backlight, while 0 means off rather than dimmest.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL, bradavan_PanelButton86_DataType.PANEL_BUTTON_BACKLIGHT_LEVEL_STRUCT> PanelButtonBackLight
        {
            // Returns the shared instance itself, not a copy. The readonly modifier on the field
            // only stops the reference from being replaced. A call to Add or Remove, or a write
            // through the indexer, made through this property changes the one table that every
            // other reader sees for as long as the process runs.
            get { return _PanelButtonBackLight; }
        }

        /// <summary>
        /// Commands for a key of type A. This is the largest command table, with 32 entries and
        /// indexes 0 to 31. Each entry holds Chinese and English names, an index and a command
        /// value. The index goes up by one in insertion order with no gaps, so it equals the
        /// entry's position, and it stays that way only if inserts renumber the entries after them.
        /// The values are not unique: Off, IntensityDAP and RecallManualPowerLevel all send 0, so
        /// code that must tell them apart needs the key or the index.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> Button86CmdAPressUi
        {
            // The values follow a pattern. Each GoToScene n sends 16 + n at index 4 + n, so
            // GoToScene0 is index 4 and value 16, and GoToScene15 is index 19 and value 31.
            // RecallMax sends 5, RecallMin 6, Up 1, Down 2, StepUp 3, StepDown 4, StepDownAndOff 7
            // and OnAndStepUp 8. MASK sends 255 at index 30. RecallManualPowerLevel comes after it
            // at index 31 and appears in no other table.
            get { return _Button86PressCmdAUi; }
        }

        /// <summary>
        /// Commands for keys of types B, C and D. From Off through MASK (indexes 0 to 30) the
        /// entries, indexes and values match the A table one for one. RecallManualPowerLevel is the
        /// only A entry missing. The two tables come from separate initializers, so a change to a
        /// shared command has to be made in both, or the same key will send different values
        /// depending on the key type.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> Button86CmdBCDPressUi
        {
            // The property name says BCD and the backing field says B, but both mean this single
            // 31-entry dictionary. A RecallManualPowerLevel chosen for an A key cannot be looked
            // up here. Reading it through the indexer throws KeyNotFoundException, and TryGetValue
            // returns false.
            get { return _Button86PressCmdBUi; }
        }
        
        /// <summary>
        /// Commands for turning the knob in the reverse direction: three entries with indexes 0 to
        /// 2, paired by index with Button86CmdRotateUi. Dimming_DOWN sends 2, the same value as
        /// Down in the press tables. All three entries reuse the Chinese and English names of their
        /// forward partners, so a name shown to a user does not reveal the direction. Only the key
        /// and the value tell the two tables apart.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> Button86CmdRotate_AntiUi
        {
            // What each entry carries is its value, whatever the key name says.
            // Colortemperature_COOL sends 143, which the press tables give to Warm.
            // Colortemperature_Standard_COOL sends 0xe9, which they give to Warm_Standard. When
            // renumbering these, check them against the press tables by value, not by name.
            get { return _Button86CmdRotate_AntiUi; }
        }
        
        /// <summary>
        /// Commands for turning the knob one way. Each entry pairs with the entry of the same index
        /// in Button86CmdRotate_AntiUi, with the two values swapped. Dimming sends 1 here and
        /// Dimming_DOWN sends 2 there, matching Up and Down in the press tables. The TALNOLIX colour
        /// entry sends 142 here and 143 there, and the Standard one sends 0xe8 here and 0xe9 there.
        /// Keep the indexes 0..2 in step across both tables, so that one choice of knob function
        /// yields a consistent pair of directions.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> Button86CmdRotateUi
        {
            // The forward keys (Dimming, Colortemperature, Colortemperature_Standard) differ from
            // the reverse keys, so a key taken from one rotate table finds nothing in the other.
            // The shared index 0 to 2 is the only link between a forward entry and its reverse
            // partner.
            get { return _Button86CmdRotateUi; }
        }

        /// <summary>
        /// Commands for pressing the knob. This is a 21-entry subset of the key press commands:
        /// Off, IntensityDAP, RecallMax, RecallMin and GoToScene0 to GoToScene15, with the same
        /// indexes 0 to 19 and the same values as in the key tables. The Up, Down, stepping and
        /// colour commands are left out. MASK, still sending 255, moves to index 20 so the indexes
        /// stay contiguous. An index means the same command here and in the key press tables only
        /// up to 19; index 20 is MASK here but StepDownAndOff there.
        /// </summary>
        public static Dictionary<bradavan_PanelButton86_DataType.BUTTON86_CMD, bradavan_PanelButton86_DataType.BUTTON86_CMD_STRUCT> Button86CmdRotatePressUi
        {
            // Like every other property here, this hands out the shared dictionary. Off and
            // IntensityDAP both send 0 in this table too, so telling them apart again depends on
            // the key or the index, not the value.
            get { return _Button86CmdRotatePressUi; }
        }
        #endregion
    }
}
