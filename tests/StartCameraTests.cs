/// <summary>
/// Each test sets the static Global.is_transferred before Load with the chest at (6, 8): false
/// expects the camera near y 8 and everything re-enabled, true expects the intro off at y 0.
/// </summary>
[TestClass]
public class StartCameraTests
{
    [TestMethod]
    public void IntroPansToTheChestAndHandsOver()
    {
        Global.is_transferred = false;
        var camera = Program.Load(6, 8);
        Assert.AreEqual(8, camera.transform.position.y, 1);
        Assert.IsTrue(camera.main_camera.activeSelf && camera.canvas.activeSelf && camera.player.GetComponent<PlayerMove>().enabled);
    }

    [TestMethod]
    public void ReturnLeavesTheIntroOff()
    {
        Global.is_transferred = true;
        var camera = Program.Load(6, 8);
        Assert.IsTrue(!camera.gameObject.activeSelf && camera.transform.position.y == 0 && camera.player.GetComponent<PlayerMove>().enabled);
    }
}
