using System;
using System.Web.UI.WebControls;

public partial class CRSettings
{
    protected void ReceiptFormat_OnselectChange(object sender, EventArgs e) { }
    protected void printformat_OnselectChange(object sender, EventArgs e) { }
    protected void btn_exit_Click(object sender, EventArgs e) { }
    protected void btn_modifyClickDeg(object sender, EventArgs e) { }
    protected void btn_modifyClickGH(object sender, EventArgs e) { }
    protected void btndescpopadd_Click(object sender, EventArgs e) { }
    protected void btndescpopexit_Click(object sender, EventArgs e) { }
    protected void imagebtnpopclose_Click(object sender, EventArgs e) { }
    protected void cb_degree2_ChekedChange(object sender, EventArgs e) { }
    protected void cbl_degree2_SelectedIndexChanged(object sender, EventArgs e) { }
    protected void cb_dept_OnCheckedChanged(object sender, EventArgs e) { }
    protected void cbl_dept_OnSelectedIndexChanged(object sender, EventArgs e) { }
    protected void btn_saveChallan_Click(object sender, EventArgs e) { }
    protected void btnMvOneRt_Click(object sender, EventArgs e) { }
    protected void btnMvTwoRt_Click(object sender, EventArgs e) { }
    protected void btnMvOneLt_Click(object sender, EventArgs e) { }
    protected void btnMvTwoLt_Click(object sender, EventArgs e) { }
    protected void cb_GHwise_OncheckedChanged(object sender, EventArgs e) { }
    protected void cb_Degwise_OncheckedChanged(object sender, EventArgs e) { }
    protected void cb_hdrname_OnCheckedChanged(object sender, EventArgs e) { }
    protected void cbl_hdrname_OnSelectedIndexChanged(object sender, EventArgs e) { }
    protected void cb_strm1_OnCheckedChanged(object sender, EventArgs e) { }
    protected void cbl_strm1_OnSelectedIndexChanged(object sender, EventArgs e) { }
    protected void btn_save1_Click(object sender, EventArgs e) { }
    protected void ImageButtonChal_Click(object sender, EventArgs e) { }
    protected void ddlacefromyear_Indexchange(object sender, EventArgs e) { }
    protected void btnplus1_Click(object sender, EventArgs e) { }
    protected void btnminus1_Click(object sender, EventArgs e) { }
    protected void cb_strm_OnCheckedChanged(object sender, EventArgs e) { }
    protected void cbl_strm_OnSelectedIndexChanged(object sender, EventArgs e) { }
}
