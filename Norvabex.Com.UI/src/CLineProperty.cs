/*
 * Holds the settings for a divider line (two colours, size, pen width, style, direction and
 * visibility) and draws it onto a Graphics. TwoSolid draws two parallel strokes one pen width
 * apart, in LineColor1 and then LineColor2. OneSolid and Dashed draw a single LineColor1 stroke,
 * solid or dashed. Setting Width, Height or PenSize rebuilds the cached pen, and a size of zero or
 * less leaves no pen, so Draw draws nothing.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

public class CLineProperty
{
    public enum LineStyle
    {
        OneSolid = 0,
        TwoSolid = 1,
        Dashed = 2
    }

    public enum LineAlign
    {
        Horizontality = 0,
        verticality = 1
    }

    Color lineColor1;
    Color lineColor2;


    public LineStyle LineType
    {
        get { return lineType; }
        set { lineType = value; }
    }
    LineStyle lineType;


    LineAlign lineAlign;

    public LineAlign LingAlignType
    {
        get { return lineAlign; }
        set { lineAlign = value; }
    }


    public System.Drawing.Color LineColor1
    {
        get { return lineColor1; }
        set { lineColor1 = value; }
    }



    public System.Drawing.Color LineColor2
    {
        get { return lineColor2; }
        set { lineColor2 = value; }
    }




    Pen pen;
    int nWidth;
    int nHeight;
    bool bVisible;

    int penSize;
    [Browsable(true)]
    public bool Visible
    {
        get { return bVisible; }
        set { bVisible = value; }
    }
    [Browsable(true)]
    public int Width
    {
        get { return nWidth; }
        set
        {
            nWidth = value;
            ResetPen();
        }
    }
    [Browsable(true)]
    public int Height
    {
        get { return nHeight; }
        set
        {
            nHeight = value;
            ResetPen();
        }
    }

    [Browsable(true)]
    public int PenSize
    {
        get { return penSize; }
        set
        {
            penSize = value;
            ResetPen();
        }
    }
    /// <summary>
    /// The defaults are a visible, 1x1, one-pixel, two-colour horizontal line.
    /// </summary>
    public CLineProperty()
    {
        pen = null;
        this.Visible = true;
        this.LineColor1 = Norvabex.Com.UI.Util2.ConvertToColor("#999999");
        this.LineColor2 = Norvabex.Com.UI.Util2.ConvertToColor("#FFFFFF");
        this.Width = 1;
        this.Height = 1;
        this.PenSize = 1;
        this.LineType = LineStyle.TwoSolid;
        this.LingAlignType = LineAlign.Horizontality;

    }

    /// <summary>
    /// This pen only gates Draw; the draw methods build their own pens from the current colours, so
    /// a colour change needs no reset.
    /// </summary>
    void ResetPen()
    {
        if (pen != null)
        {
            pen.Dispose();
            pen = null;
        }

        // A zero or negative Width or Height leaves pen null, and Draw then returns without
        // drawing.
        if (Width <= 0 || Height <= 0) return;

        pen = new Pen(this.LineColor1, this.PenSize);

    }

    public void Draw(Graphics gr)
    {
        if (!bVisible) return;

        if (pen == null)
            ResetPen();

        if (pen == null) return;

        switch (lineType)
        {
            case LineStyle.TwoSolid:
                DrawTwoColor(gr, this.LineColor1, this.LineColor2);
                break;
            default:
                DrawOneColor(gr, this.lineColor1);
                break;
        }
    }

    private void DrawOneColor(Graphics gr, Color color1)
    {
        System.Drawing.Drawing2D.SmoothingMode oldVal = gr.SmoothingMode;
        gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        int posX = 0;
        int posY = 0;

        pen.Dispose();
        pen = new Pen(color1, this.PenSize);

        // Any style other than Dashed that reaches this method is drawn solid.
        pen.DashStyle = lineType == LineStyle.Dashed ? System.Drawing.Drawing2D.DashStyle.Dash : System.Drawing.Drawing2D.DashStyle.Solid;


        if (LingAlignType == LineAlign.verticality)
        {
            // Integer division offsets the stroke by half the pen width, for example PenSize 3
            // puts a vertical line at x=1, running from y=1 to Height.
            posX = (this.PenSize / 2);
            posY = this.Height;
            gr.DrawLine(pen, posX, 1, posX, posY);
            gr.SmoothingMode = oldVal;
            return;
        }

        posX = this.Width;
        posY = (this.PenSize / 2);
        gr.DrawLine(pen, 1, posY, posX, posY);
        gr.SmoothingMode = oldVal;


    }

    private void DrawTwoColor(Graphics gr, Color color1, Color color2)
    {
        System.Drawing.Drawing2D.SmoothingMode oldVal = gr.SmoothingMode;
        gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

        int posX = 0;
        int posY = 0;

        GraphicsPath drawing = new GraphicsPath();

        if (LingAlignType == LineAlign.verticality)
        {
            posX = (this.PenSize / 2);
            posY = this.Height;
            drawing.AddLine(posX, 1, posX, posY);
        }
        else
        {
            posX = this.Width;
            posY = (this.PenSize / 2);
            drawing.AddLine(1, posY, posX, posY);
        }
        pen.Dispose();
        pen = new Pen(color1, this.PenSize);
        gr.DrawPath(pen, drawing);

        drawing.Dispose();
        drawing = new GraphicsPath();
        if (LingAlignType == LineAlign.verticality)
        {
            // The second stroke sits one full pen width beyond the first: with PenSize 2 and a
            // horizontal line, the strokes are at y=1 and y=3, from x=1 to Width.
            drawing.AddLine(this.penSize + posX, 1, this.penSize + posX, posY);
        }
        else
        {
            drawing.AddLine(1, this.penSize + posY, posX, this.penSize + posY);
        }


        drawing.CloseFigure();
        pen.Dispose();
        pen = new Pen(color2, this.penSize);
        gr.DrawPath(pen, drawing);
        drawing.Dispose();
        gr.SmoothingMode = oldVal;
    }
}
