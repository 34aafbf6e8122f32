/*
 * Moves values between a page's form controls and data rows for a generic edit page driven by a
 * PageNode's field list. SelectById fills each control from a row keyed by field name.
 * SaveValidade walks the same field list back: it checks text through ValidateText and GetValue,
 * stores uploads on disk or as bytes, and fills a name-to-value dictionary. SaveExecute then hands
 * that dictionary to CommandText for an insert or an update. Uploads kept in a separate file table
 * go through SetFileName on save and GetFileName on load, which share the table row id through the
 * upload control's arquivoId attribute. Delete and DeleteCascade remove records, and success
 * messages are written to the public lblFeedBack label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace DynamicSite
{
    /// <summary>
    /// Holds no state besides the feedback label, so one instance can serve the load, save and
    /// delete calls of a page; each database call builds its own CommandText from the page node's
    /// Database and CSName.
    /// </summary>
    public class Command
    {
        /// <summary>
        /// Created here rather than found on a page, and given success text by SaveExecute, Delete
        /// and DeleteCascade; it shows only where a caller places it or copies its Text.
        /// </summary>
        public Label lblFeedBack = new Label();

        /// <summary>
        /// Turns one text entry into the value to store and writes it through the ref parameter. A
        /// non-empty DefaultValue wins on insert (id null), and also on update when
        /// DefaultValueMode reads insertupdate in any letter case; otherwise the entered text is
        /// checked. With a default, a session-typed field reads the session entry named by
        /// DefaultValue, the word date gives the current time, and any other default is converted
        /// from its own text. Problems are thrown as plain Exceptions whose message starts with the
        /// field header.
        /// </summary>
        public void ValidateText(Field field, string textValue, object id, ref object value)
        {
            if (!string.IsNullOrEmpty(field.DefaultValue) && (id == null || (id != null && field.DefaultValueMode.ToLower() == "insertupdate")))
            {
                // When DefaultValueType is set to anything other than session, no branch assigns
                // value, so it stays as passed in; SaveValidade passes a bare object, which makes
                // it leave the field out.
                if (!string.IsNullOrEmpty(field.DefaultValueType))
                {
                    if (field.DefaultValueType.ToLower() == "session")
                        value = GetValue(field, HttpContext.Current.Session[field.DefaultValue]);
                }
                else if (field.DefaultValue.ToLower() == "date")
                    value = Convert.ToDateTime(DateTime.Now.ToString());
                else
                    value = GetValue(field, field.DefaultValue);
            }
            else
            {
                // SaveValidade trims before calling, so an entry of spaces only counts as empty
                // here: a required field throws and an optional one becomes DBNull.
                if (!field.AllowDBNull && textValue == string.Empty)
                    throw new Exception(field.Header + ": campo requerido");

                if (field.AllowDBNull && textValue == string.Empty)
                {
                    value = DBNull.Value;
                }
                else
                {
                    // The length rule applies only when ValidateMaxLength is on and MaxLength is
                    // positive; with MaxLength 10, an entry of 11 characters throws and one of 10
                    // passes.
                    if (field.ValidateMaxLength && field.MaxLength > 0 && field.MaxLength < textValue.Length)
                        throw new Exception(field.Header + ": tamanho máximo de " + field.MaxLength + " caracteres");

                    // Any validation kind other than None keeps the text as a string and skips the
                    // type conversion below; only Email has a pattern in this method.
                    if (field.validation != eValidation.None)
                    {
                        if (field.validation == eValidation.Email)
                            if (!Regex.IsMatch(textValue, @"^\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$"))
                                throw new Exception(field.Header + ": formato inválido");

                        value = textValue;
                    }
                    else
                    {
                        // ValidateFormat decides whether the text is converted to the field's
                        // DataType through GetValue, where bad numbers or dates throw; without it
                        // the raw string is stored.
                        if (field.ValidateFormat)
                        {
                            value = GetValue(field, textValue);
                        }
                        else
                            value = textValue;
                    }
                }
            }
        }

        /// <summary>
        /// Fills each field's control from a row whose keys are the field names. Fields with no
        /// control are skipped, but every field that has a control needs a key in the row or the
        /// indexer throws. DBNull shows as empty text, an unchecked box or the list's -1 item.
        /// Upload controls cannot show a value, so their companion img or hl control is set
        /// instead; for uploads kept in a file table, GetFileName also stores the table row id on
        /// the upload for SaveValidade to reuse.
        /// </summary>
        public void SelectById(PageNode pageNode, Control form, Dictionary<string, object> row)
        {
            string name;
            Control ctrl;
            System.Web.UI.WebControls.Image image;
            FileUpload fileUp;
            HyperLink linkFile;
            string savedFileName;
            string miniImage;
            foreach (Field field in pageNode.FieldList)
            {
                name = field.Name;

                // Controls are looked up by the field name, so the form's control ids must match
                // the field names exactly.
                ctrl = form.FindControl(name);

                #region bind

                if (ctrl != null)
                {
                    if (ctrl is TextBox)
                        ((TextBox)ctrl).Text = row[name] != DBNull.Value ? Convert.ToString(row[name]) : "";
                    else if (ctrl is CheckBox)
                        ((CheckBox)ctrl).Checked = row[name] != DBNull.Value ? Convert.ToBoolean(row[name]) : false;
                    else if (ctrl is ListControl)
                    {
                        // The field's dynamic method receives the current row value and runs
                        // before DataBind. Setting SelectedValue to a value that is not among the
                        // bound items throws in ASP.NET.
                        field.InvokeDynamicMethod(row[name]);
                        ((ListControl)ctrl).DataBind();
                        if (row[name] != DBNull.Value)
                        {
                            ((ListControl)ctrl).SelectedValue = Convert.ToString(row[name]);
                        }
                        else
                        {
                            // A null value selects the -1 placeholder item when the list has one;
                            // otherwise SelectedValue is set to an empty string.
                            if (((ListControl)ctrl).Items.FindByValue("-1") != null)
                                ((ListControl)ctrl).Items.FindByValue("-1").Selected = true;
                            else
                                ((ListControl)ctrl).SelectedValue = "";
                        }
                    }
                    else if (ctrl is FreeTextBoxControls.FreeTextBox)
                        ((FreeTextBoxControls.FreeTextBox)ctrl).Text = row[name] != DBNull.Value ? Convert.ToString(row[name]) : "";
                    else if (ctrl is FileUpload && field.control == eControl.Image)
                    {
                        // The preview image's id is img followed by the field name; fileUp is the
                        // same control as ctrl.
                        image = (System.Web.UI.WebControls.Image)form.FindControl("img" + name);
                        fileUp = (FileUpload)form.FindControl(name);
                        savedFileName = string.Empty;
                        // Files kept outside the database are shown by URL. With a file table, the
                        // column holds that table's id and GetFileName returns the stored hash
                        // name; without one, the column holds the file name itself.
                        if (!field.SaveOnDatabase)
                        {
                            if (!string.IsNullOrEmpty(pageNode.FileUploadNode.TableName))
                            {
                                savedFileName = GetFileName(pageNode, fileUp, row[name], true);
                            }
                            else
                            {
                                savedFileName = row[name] != DBNull.Value ? Convert.ToString(row[name]) : "";
                            }

                            miniImage = string.Empty;
                            // A miniH or miniW attribute on the preview means SaveValidade also
                            // writes a mini copy, so the preview points into the mini subfolder.
                            if (!string.IsNullOrEmpty(image.Attributes["miniH"]) || !string.IsNullOrEmpty(image.Attributes["miniW"]))
                                miniImage = "mini/";
                            
                            // The Name attribute keeps the stored name so that a later save with
                            // no new file can tell a field that already has an image from an empty
                            // one.
                            image.Attributes["Name"] = savedFileName;
                            image.ImageUrl = GetFilePathHTTP(pageNode.FileUploadNode.UseRelativePath) + field.ImagePath.Replace("~", "") + "/" + miniImage + savedFileName;
                        }
                        else
                        {
                            // Images kept in the database are served by the handler at the
                            // ImageHandler.HTTPPath setting, with the record's primary key, the
                            // page's data source and the field name in the query string.
                            image.ImageUrl = ConfigurationManager.AppSettings["ImageHandler.HTTPPath"] + string.Format("?id={0}&Tipo={1}&Campo={2}", row[pageNode.PrimaryKeyField].ToString(), pageNode.DataSource, field.Name);
                        }

                    }
                    else if (ctrl is FileUpload && field.control == eControl.File)
                    {

                        // The link that shows an existing file has the id hl followed by the field
                        // name.
                        linkFile = (HyperLink)form.FindControl("hl" + name);
                        fileUp = (FileUpload)form.FindControl(name);
                        savedFileName = string.Empty;
                        if (!field.SaveOnDatabase)
                        {
                            if (!string.IsNullOrEmpty(pageNode.FileUploadNode.TableName))
                            {
                                savedFileName = GetFileName(pageNode, fileUp, row[name], false);
                            }
                            else
                            {
                                savedFileName = row[name] != DBNull.Value ? Convert.ToString(row[name]) : "";
                            }

                            if (savedFileName.Length > 0)
                            {
                                // Without a SavedFile.Display setting, the link text is the
                                // HTML-encoded file name followed by a line break; with the
                                // setting, its text is shown for every file.
                                linkFile.Text = ConfigurationManager.AppSettings["SavedFile.Display"] == null ? HttpUtility.HtmlEncode(savedFileName) + "<BR>" : ConfigurationManager.AppSettings["SavedFile.Display"];
                                // ToolTip holds the plain stored name, and SaveValidade reads it
                                // back to learn whether a file is already stored.
                                linkFile.ToolTip = savedFileName;
                                linkFile.Attributes["Name"] = savedFileName;
                                linkFile.NavigateUrl = GetFilePathHTTP(pageNode.FileUploadNode.UseRelativePath) + field.FilePath.Replace("~", "") + "/" + savedFileName;
                            }
                            else
                            {
                                // An empty name clears the link, so a later save treats the field
                                // as having no file.
                                linkFile.ToolTip = linkFile.Text = linkFile.NavigateUrl = string.Empty;
                            }
                        }
                        else
                        {
                            linkFile.ToolTip = linkFile.Text = "Ver Arquivo";
                            // Files kept in the database are linked through the same handler URL
                            // that is used for database images.
                            linkFile.NavigateUrl = ConfigurationManager.AppSettings["ImageHandler.HTTPPath"] + string.Format("?id={0}&Tipo={1}&Campo={2}", row[pageNode.PrimaryKeyField].ToString(), pageNode.DataSource, field.Name);
                        }
                    }
                }

                #endregion
            }
        }

        /// <summary>
        /// Reads each field's control and adds name-to-value pairs to fieldValueList for
        /// SaveExecute; id is null on insert and the record key on update, and it is used only by
        /// ValidateText. A validation problem throws and stops the loop with the list partly
        /// filled. Failures while writing an upload are caught and reported only through
        /// errorSaveImage. Because Add is used, a dictionary that already holds a field name
        /// throws, so each call needs a fresh one.
        /// </summary>
        public void SaveValidade(PageNode pageNode, Control form, Dictionary<string, object> fieldValueList, object id, ref string errorSaveImage)
        {
            string name;
            Control ctrl;
            object value;
            TextBox txt;
            FreeTextBoxControls.FreeTextBox ftb;
            System.Web.UI.WebControls.Image image;
            FileUpload fileUp;
            string path;
            string savedFile;
            string imageKeys;
            string[] imgKeysArray;
            string wSide;
            string hSide;
            ResizeImage rs;
            byte[] bytes;

            int width, height;
            string[] sizeVal;
            MemoryStream myStream;
            Bitmap bmp;

            HyperLink linkFile;

            foreach (Field field in pageNode.FieldList)
            {
                name = field.Name;

                ctrl = form.FindControl(name);
                if (ctrl != null)
                {
                    // A bare object marks the field as not set, and the type check before Add
                    // skips it, so any branch that assigns nothing leaves its column out of the
                    // statement.
                    value = new object();

                    if (ctrl is TextBox)
                    {
                        txt = (TextBox)ctrl;
                        // Text is trimmed first, so leading and trailing spaces are never stored.
                        ValidateText(field, txt.Text.Trim(), id, ref value);
                    }
                    else if (ctrl is FreeTextBoxControls.FreeTextBox)
                    {
                        ftb = (FreeTextBoxControls.FreeTextBox)ctrl;
                        ValidateText(field, ftb.Text.Trim(), id, ref value);
                    }
                    else if (ctrl is CheckBox)
                        value = ((CheckBox)ctrl).Checked;
                    else if (ctrl is ListControl)
                        if (field.ValidateFormat)
                        {
                            if (((ListControl)ctrl).SelectedValue.Equals("-1"))
                                value = DBNull.Value;
                            else
                                value = Convert.ChangeType(((ListControl)ctrl).SelectedValue, field.DataType);
                        }
                        else
                            value = ((ListControl)ctrl).SelectedValue;
                    else if (ctrl is FileUpload && field.control == eControl.Image && !field.SaveOnDatabase)
                    {
                        // Images kept on disk: a newly posted file gets a stored name and is
                        // written in one or more sizes, while with no new file the value shown by
                        // SelectById is kept.
                        image = (System.Web.UI.WebControls.Image)form.FindControl("img" + name);

                        fileUp = (FileUpload)ctrl;
                        if (!string.IsNullOrEmpty(fileUp.FileName))
                        {
                            try
                            {
                                // The configured virtual path becomes a backslash path without the
                                // tilde and is then joined to the physical root from
                                // GetFilePathPhisical.
                                path = field.ImagePath.Replace("/", "\\").Replace("~", "");
                                savedFile = string.Empty;
                                if (!string.IsNullOrEmpty(pageNode.FileUploadNode.TableName))
                                {
                                    // With a file table, SetFileName inserts a row, returns its id
                                    // as the column value and hands back the random name used on
                                    // disk; otherwise the column stores the name built by
                                    // Common.FormataNomeArquivo.
                                    value = SetFileName(pageNode, fileUp, ref savedFile);
                                }
                                else
                                {
                                    savedFile = Common.FormataNomeArquivo(fileUp.FileName, pageNode.FileUploadNode.Rename);
                                    value = savedFile;
                                }

                                // When FileUploadNode.Save is off, only the name or id is stored
                                // and no file is written.
                                if (pageNode.FileUploadNode.Save)
                                {
                                    // Mini size attributes switch on multi-size saving: a mini
                                    // copy, a big copy, optional preview and extra copies, and any
                                    // sizes named in ImageListPath. Without them, the image is
                                    // written once by ResizeImage.Save in the format from
                                    // GetFormat.
                                    if (!string.IsNullOrEmpty(image.Attributes["miniH"]) || !string.IsNullOrEmpty(image.Attributes["miniW"]))
                                    {
                                        SaveAndResizeImage(fileUp, GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\mini\\" + savedFile, image.Attributes["miniW"], image.Attributes["miniH"]);

                                        if (!string.IsNullOrEmpty(image.Attributes["bigH"]) || !string.IsNullOrEmpty(image.Attributes["bigW"]))
                                        {
                                            // When big sizes exist, the resized big copy gets the
                                            // field's watermark if one is set. The full-size high
                                            // copy is then written and marked the same way, and an
                                            // error there is caught on its own, so the other
                                            // copies and the value still stand.
                                            SaveAndResizeImage(fileUp, GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\big\\" + savedFile, image.Attributes["bigW"], image.Attributes["bigH"]);
                                            if (!string.IsNullOrEmpty(field.ImageWaterMarker))
                                            {
                                                Common.PutWaterMark(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\big\\" + savedFile, field.ImageWaterMarker);
                                            }

                                            try
                                            {
                                                fileUp.SaveAs(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\high\\" + savedFile);
                                                if (!string.IsNullOrEmpty(field.ImageWaterMarker))
                                                {
                                                    Common.PutWaterMark(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\high\\" + savedFile, field.ImageWaterMarker);
                                                }
                                            }
                                            catch { }
                                        }
                                        else
                                        {
                                            // Without big sizes, the posted file is saved
                                            // unchanged as the big copy, with no watermark.
                                            fileUp.SaveAs(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\big\\" + savedFile);
                                        }

                                        if (!string.IsNullOrEmpty(image.Attributes["previewH"]) || !string.IsNullOrEmpty(image.Attributes["previewW"]))
                                        {
                                            SaveAndResizeImage(fileUp, GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\preview\\" + savedFile, image.Attributes["previewW"], image.Attributes["previewH"]);
                                        }

                                        if (!string.IsNullOrEmpty(image.Attributes["extraH"]) || !string.IsNullOrEmpty(image.Attributes["extraW"]))
                                        {
                                            SaveAndResizeImage(fileUp, GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\extra\\" + savedFile, image.Attributes["extraW"], image.Attributes["extraH"]);
                                        }

                                        // ImageListPath is a comma list of size names. Each name
                                        // needs both a W and an H attribute (thumb needs thumbW
                                        // and thumbH) and is written into a lower-case subfolder
                                        // of that name, created here when missing.
                                        imageKeys = image.Attributes["ImageListPath"];
                                        if (!string.IsNullOrEmpty(imageKeys))
                                        {
                                            imgKeysArray = imageKeys.Split(',');
                                            if (imgKeysArray.Count() > 0)
                                            {
                                                foreach (string side in imgKeysArray)
                                                {
                                                    wSide = image.Attributes[side + "W"];
                                                    hSide = image.Attributes[side + "H"];
                                                    if (!string.IsNullOrEmpty(wSide) && !string.IsNullOrEmpty(hSide))
                                                    {
                                                        if (!Directory.Exists(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\" + side.ToLower() + "\\"))
                                                            Directory.CreateDirectory(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\" + side.ToLower() + "\\");

                                                        SaveAndResizeImage(fileUp, GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\" + side.ToLower() + "\\" + savedFile, wSide, hSide);
                                                    }
                                                }
                                            }

                                        }
                                    }
                                    else
                                    {
                                        rs = new ResizeImage();
                                        rs.Save(fileUp.PostedFile.InputStream, GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\" + savedFile, GetFormat(fileUp));
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                // The error text is assigned rather than appended, so only the
                                // last failing upload of a call is reported; SaveExecute adds it
                                // to the end of the success message.
                                errorSaveImage = " Erro ao gravar a imagem: " + ex.Message;
                            }
                        }
                        else
                        {
                            // With no new file, a required field throws only when the preview
                            // carries no stored Name from SelectById.
                            if (!field.AllowDBNull && string.IsNullOrEmpty(image.Attributes["Name"]))
                                throw new Exception(field.Header + ": campo requerido");

                            value = DBNull.Value;

                            // The column keeps its current value: the file-table id that
                            // GetFileName stored in arquivoId, or the name kept on the preview.
                            // With neither, the value is DBNull.
                            if (!string.IsNullOrEmpty(pageNode.FileUploadNode.TableName))
                            {
                                if (!string.IsNullOrEmpty(fileUp.Attributes["arquivoId"]))
                                    value = int.Parse(fileUp.Attributes["arquivoId"]);
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(image.Attributes["Name"]))
                                    value = image.Attributes["Name"];
                            }



                        }
                    }
                    else if (ctrl is FileUpload && field.control == eControl.Image && field.SaveOnDatabase)
                    {

                        fileUp = (FileUpload)ctrl;

                        if (fileUp.HasFile)
                        {
                            try
                            {
                                // Images kept in the database are read whole from the posted
                                // stream into a byte array sized by ContentLength.
                                bytes = new byte[fileUp.PostedFile.ContentLength];
                                fileUp.PostedFile.InputStream.Read(bytes, 0, fileUp.PostedFile.ContentLength);

                                // ImageMiniSize has the form width|height; when it is set and not
                                // 0|0, the bytes are replaced by a resized bitmap, so 120|80 asks
                                // BitmapResize for 120 by 80. A part that does not parse becomes
                                // 0.
                                if (!string.IsNullOrEmpty(field.ImageMiniSize) && field.ImageMiniSize != "0|0")
                                {
                                    sizeVal = field.ImageMiniSize.Split('|');
                                    int.TryParse(sizeVal[0], out width);
                                    int.TryParse(sizeVal[1], out height);

                                    myStream = new MemoryStream(bytes);
                                    bmp = new Bitmap(myStream);
                                    bytes = ResizeImage.BitmapResize(bmp, width, height);
                                    bmp.Dispose();
                                    myStream.Dispose();
                                }

                                value = bytes;
                            }
                            catch (Exception ex)
                            {
                                errorSaveImage = " Erro ao gravar a imagem: " + ex.Message;
                            }
                        }
                    }
                    else if (ctrl is FileUpload && field.control == eControl.File && field.SaveOnDatabase)
                    {

                        // Files kept in the database are stored as raw bytes, with no resizing.
                        fileUp = (FileUpload)ctrl;

                        if (fileUp.HasFile)
                        {
                            try
                            {
                                bytes = new byte[fileUp.PostedFile.ContentLength];
                                fileUp.PostedFile.InputStream.Read(bytes, 0, fileUp.PostedFile.ContentLength);
                                value = bytes;
                            }
                            catch (Exception ex)
                            {
                                errorSaveImage = " Erro ao gravar a Arquivo: " + ex.Message;
                            }
                        }
                    }
                    else if (ctrl is FileUpload && field.control == eControl.File && !field.SaveOnDatabase)
                    {
                        // Files kept on disk follow the image logic with a single copy under
                        // FilePath; the link's ToolTip, set by SelectById, stands for an existing
                        // file when none is posted.
                        linkFile = (HyperLink)form.FindControl("hl" + name);

                        fileUp = (FileUpload)ctrl;
                        if (!string.IsNullOrEmpty(fileUp.FileName))
                        {
                            try
                            {
                                path = field.FilePath.Replace("/", "\\").Replace("~", "");

                                savedFile = string.Empty;
                                if (!string.IsNullOrEmpty(pageNode.FileUploadNode.TableName))
                                {
                                    value = SetFileName(pageNode, fileUp, ref savedFile);
                                }
                                else
                                {
                                    savedFile = Common.FormataNomeArquivo(fileUp.FileName, pageNode.FileUploadNode.Rename);
                                    value = savedFile;
                                }

                                if (pageNode.FileUploadNode.Save)
                                {
                                    fileUp.SaveAs(GetFilePathPhisical(pageNode.FileUploadNode.UseRelativePath) + path + "\\" + savedFile);
                                }
                            }
                            catch (Exception ex)
                            {
                                errorSaveImage = " Erro ao gravar o arquivo: " + ex.Message;
                            }
                        }
                        else
                        {
                            // The required check and the kept value mirror the image branch, using
                            // the link's ToolTip instead of the image's Name attribute.
                            if (!field.AllowDBNull && string.IsNullOrEmpty(linkFile.ToolTip))
                                throw new Exception(field.Header + ": campo requerido");

                            value = DBNull.Value;

                            if (!string.IsNullOrEmpty(pageNode.FileUploadNode.TableName))
                            {
                                if (!string.IsNullOrEmpty(fileUp.Attributes["arquivoId"]))
                                    value = int.Parse(fileUp.Attributes["arquivoId"]);
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(linkFile.ToolTip))
                                    value = linkFile.ToolTip;
                            }
                        }
                    }

                    // A SaveOnDatabase upload left empty sets no value: its column keeps what it holds.
                    if (value.GetType() == typeof(object)) continue;
                    // Add throws on a duplicate key, so two fields with the same name, or a
                    // dictionary reused across calls, fail here.
                    fieldValueList.Add(name, value);
                }
            }
        }

        /// <summary>
        /// Writes the collected values. Fields with bindInsertUpdate off are first removed from
        /// fieldValueList, which changes the caller's dictionary. A non-null id then updates that
        /// record and a null id inserts a new one. Returns the record id as an int: the given id on
        /// update, so it must convert to int, or whatever CommandText.Insert returns. Any upload
        /// error text from SaveValidade follows the success message.
        /// </summary>
        public int SaveExecute(PageNode pageNode, Dictionary<string, object> fieldValueList, object id, ref string errorSaveImage)
        {

            // These fields are still validated by SaveValidade but never written; removing a name
            // that is not present does nothing.
            foreach (Field field in pageNode.FieldList.Where(a => !a.bindInsertUpdate))
            {
                fieldValueList.Remove(field.Name);
            }


            int lastInserted;

            if (id != null)
            {
                new CommandText(pageNode.Database, pageNode.CSName).Update(pageNode, fieldValueList, id);
                lblFeedBack.Text = Common.GetMessageSuccess("Atualizado com sucesso!" + errorSaveImage);
                lastInserted = Convert.ToInt32(id);
            }
            else
            {
                lastInserted = new CommandText(pageNode.Database, pageNode.CSName).Insert(pageNode, fieldValueList);
                lblFeedBack.Text = Common.GetMessageSuccess("Inserido com sucesso!" + errorSaveImage);
            }

            return lastInserted;
        }

        /// <summary>
        /// Appends the data key of every grid row whose chkList checkbox is ticked, in row order.
        /// Each row must contain a chkList control, and the grid needs DataKeyNames so that
        /// DataKeys holds one entry per row.
        /// </summary>
        public void GetValueList(GridView gdvLista, List<object> valueList)
        {
            CheckBox chkList;
            foreach (GridViewRow row in gdvLista.Rows)
            {
                chkList = (CheckBox)row.FindControl("chkList");
                if (chkList.Checked)
                {
                    valueList.Add(gdvLista.DataKeys[row.RowIndex].Value);
                }
            }
        }

        /// <summary>
        /// Deletes one record by id through CommandText. Any failure is replaced by the
        /// related-records message, so callers see that message whatever the cause. The success
        /// text is set only after the delete returns.
        /// </summary>
        public void Delete(DynamicPage page, object id)
        {
            try
            {
                new CommandText(page.pageNode.Database, page.pageNode.CSName).Delete(page.pageNode, id);
            }
            catch
            {
                throw new Exception("Não foi possível excluir, exitem registros relacionados.");
            }

            lblFeedBack.Text = Common.GetMessageSuccess("Excluido com sucesso!");
        }

        /// <summary>
        /// Tries to delete a record together with its dependent rows in one statement built from
        /// the DataTable's child relations; if building or running it fails, it falls back to
        /// Delete, whose own failure is thrown. table must be the page's table with its relations
        /// loaded, because its name and columns go into the SQL.
        /// </summary>
        public void DeleteCascade(DynamicPage page, DataTable table, object id)
        {
            try
            {
                string command = string.Empty;
                // The command starts empty, and BuildDeleteQuery places each deeper level in
                // front, so child deletes run before their parents.
                BuildDeleteQuery(table, ref command, "", page.pageNode.PrimaryKeyField, id);

                new CommandText(page.pageNode.Database, page.pageNode.CSName).ExecuteQuery(command);
            }
            catch
            {
                Delete(page, id);
            }
            lblFeedBack.Text = Common.GetMessageSuccess("Excluido com sucesso!");
        }

        /// <summary>
        /// Recursive: each call puts a delete for its own table in front of the command so far,
        /// then recurses into every child relation with a sub-select of this table's keys. For a
        /// parent P keyed by Id, a child C on PId, and id 5, the first call gives delete from P
        /// where Id = 5; the child call then puts delete from C where PId in (select Id from P
        /// where Id = 5) in front of it. The key comes from GetPrimaryKey, and only the first
        /// column of each relation is used.
        /// </summary>
        private void BuildDeleteQuery(DataTable table, ref string command, string select, string foreingKey, object id)
        {

            if (select.Length == 0)
                command = string.Format("delete from {0} where {1} = {2} ", table.TableName, foreingKey, id) + command;
            else
                command = string.Format("delete from {0} where {1} in ({2}) ", table.TableName, foreingKey, select) + command;

            string subSelect;
            foreach (DataRelation dr in table.ChildRelations)
            {

                subSelect = string.Empty;
                if (select.Length == 0)
                    subSelect = string.Format("select {0} from {1} where {2} = {3} ", GetPrimaryKey(table), table.TableName, foreingKey, id);
                else
                    subSelect = string.Format("select {0} from {1} where {2} in ({3}) ", GetPrimaryKey(table), table.TableName, foreingKey, select);

                BuildDeleteQuery(dr.ChildTable, ref command, subSelect, dr.ChildColumns[0].ColumnName, id);
            }
        }

        /// <summary>
        /// A column set as the table's PrimaryKey is marked Unique, so a single-column key is
        /// found; the first unique column wins, and a table with none gives an empty string.
        /// </summary>
        private string GetPrimaryKey(DataTable table)
        {
            foreach (DataColumn column in table.Columns)
            {
                if (column.Unique)
                    return column.ColumnName;
            }
            return string.Empty;
        }

        /// <summary>
        /// Converts a value to the field's DataType. Only a FormatException becomes the
        /// invalid-format message with the field header: the text 12a for an int field gives that
        /// message, while 99999999999 escapes as an OverflowException.
        /// </summary>
        public object GetValue(Field field, object value)
        {
            try
            {
                return Convert.ChangeType(value, field.DataType);
            }
            catch (FormatException)
            {
                throw new Exception(field.Header + ": formato inválido");
            }
        }

        /// <summary>
        /// Reads max(field) from table on the connection named by the CSName app setting rather
        /// than the page node's CSName, and inserts that value plus one, converted to type, at the
        /// front of values; a largest id of 41 inserts 42. The maximum goes through
        /// Convert.ToInt32, so it must fit an int.
        /// </summary>
        public void GetMaxId(string table, string field, Type type, List<object> values)
        {
            Oracle.DataAccess.Client.OracleConnection oracleConnection = new Oracle.DataAccess.Client.OracleConnection(ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["CSName"]].ConnectionString);
            Oracle.DataAccess.Client.OracleCommand oracleCommand = new Oracle.DataAccess.Client.OracleCommand(string.Format("select max ({0}) from {1}", field, table), oracleConnection);
            try
            {
                oracleConnection.Open();
                Oracle.DataAccess.Client.OracleDataReader oracleDataReader = oracleCommand.ExecuteReader(CommandBehavior.CloseConnection);
                // An empty table gives null, so its first id is 1.
                if (oracleDataReader.Read())
                    values.Insert(0, Convert.ChangeType((oracleDataReader[0] == DBNull.Value ? 0 : Convert.ToInt32(oracleDataReader[0])) + 1, type));
                // Because of CloseConnection, closing the reader also closes the connection; the
                // finally block closes it again when an error skips this line.
                oracleDataReader.Close();
            }
            finally { oracleConnection.Close(); }
        }

        /// <summary>
        /// Passes the posted stream, the target path and the format from GetFormat to
        /// ResizeImage.Resize. Empty size text becomes 0; any other text must be an integer, or
        /// int.Parse throws into the caller's catch.
        /// </summary>
        public void SaveAndResizeImage(FileUpload fileUpload, string fullPath, string width, string height)
        {
            ResizeImage rs = new ResizeImage();
            rs.Resize(fileUpload.PostedFile.InputStream, fullPath, GetFormat(fileUpload), string.IsNullOrEmpty(width) ? 0 : int.Parse(width), string.IsNullOrEmpty(height) ? 0 : int.Parse(height));
        }

        /// <summary>
        /// Looks up the file-table row for a stored id and returns the name on disk (the Hash
        /// column) for images, or the original name (the Name column) for files. On a hit it also
        /// records the row id in the upload's arquivoId attribute, which SaveValidade reads when no
        /// new file is posted. A DBNull id or a missing row returns an empty string and leaves the
        /// attribute alone.
        /// </summary>
        private string GetFileName(PageNode pageNode, FileUpload fileUpload, object arquivoId, bool isImage)
        {
            if (arquivoId != DBNull.Value)
            {
                DataRow row = new CommandText(pageNode.Database, pageNode.CSName).SelectById(pageNode.FileUploadNode.TableName, pageNode.FileUploadNode.Id, arquivoId);
                if (row != null)
                {
                    fileUpload.Attributes["arquivoId"] = row[pageNode.FileUploadNode.Id].ToString();
                    if (isImage)
                        return row[pageNode.FileUploadNode.Hash].ToString();
                    else
                        return row[pageNode.FileUploadNode.Name].ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds a disk name from a new GUID with its dashes removed plus the upload's extension,
        /// such as 32 hex digits followed by .png. It inserts the original name, that disk name and
        /// the content type into the file table, then returns the new row's id, which it also
        /// stores in arquivoId. The disk name goes back through the ref parameter so the caller
        /// writes the file under it.
        /// </summary>
        private object SetFileName(PageNode pageNode, FileUpload fileUpLoad, ref string hash)
        {

            hash = Guid.NewGuid().ToString().Replace("-", "") + Path.GetExtension(fileUpLoad.FileName);

            Dictionary<string, object> dict = new Dictionary<string, object>();
            dict.Add(pageNode.FileUploadNode.Name, fileUpLoad.FileName);
            dict.Add(pageNode.FileUploadNode.Hash, hash);
            dict.Add(pageNode.FileUploadNode.Format, fileUpLoad.PostedFile.ContentType);

            CommandText ct = new CommandText(pageNode.Database, pageNode.CSName);
            ct.Insert(pageNode.FileUploadNode.TableName, pageNode.FileUploadNode.Id, dict);

            // The new row is found by its hash, which no other upload has.
            int fileId = Convert.ToInt32(ct.SelectById(pageNode.FileUploadNode.TableName, pageNode.FileUploadNode.Hash, hash)[pageNode.FileUploadNode.Id]);
            fileUpLoad.Attributes["arquivoId"] = fileId.ToString();
            return fileId;
        }

        /// <summary>
        /// Maps the upload's extension, in any letter case, to an image format; .jpeg, any other
        /// extension and any error all fall back to Jpeg.
        /// </summary>
        private ImageFormat GetFormat(FileUpload fileUpload)
        {
            try
            {
                string ext = Path.GetExtension(fileUpload.FileName).ToLower();

                switch (ext)
                {
                    case ".gif":
                        {
                            return ImageFormat.Gif;

                        }
                    case ".jpg":
                        {
                            return ImageFormat.Jpeg;
                        }
                    case ".png":
                        {
                            return ImageFormat.Png;
                        }
                    case ".ico":
                        {
                            return ImageFormat.Icon;
                        }
                    case ".bmp":
                        {
                            return ImageFormat.Bmp;
                        }
                }

                return ImageFormat.Jpeg;
            }
            catch
            {
                return ImageFormat.Jpeg;
            }

        }

        /// <summary>
        /// Physical root for saved files: the current request's folder from MapPath plus a
        /// backslash when relative, otherwise the SaveFiles.PhisicalPath setting plus a backslash,
        /// otherwise an empty string that leaves the built path unprefixed.
        /// </summary>
        private string GetFilePathPhisical(bool isRelativePath)
        {
            if (isRelativePath)
                return HttpContext.Current.Server.MapPath("") + "\\";

            else if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SaveFiles.PhisicalPath"]))
            {
                return ConfigurationManager.AppSettings["SaveFiles.PhisicalPath"] + "\\";
            }

            return string.Empty;
        }

        /// <summary>
        /// URL root that matches GetFilePathPhisical: ~/ when relative, which ASP.NET image and
        /// link controls resolve against the application root, otherwise the SaveFiles.HTTPPath
        /// setting plus a slash, otherwise an empty string.
        /// </summary>
        private string GetFilePathHTTP(bool isRelativePath)
        {
            if (isRelativePath)
                return "~/";

            else if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SaveFiles.HTTPPath"]))
            {
                return ConfigurationManager.AppSettings["SaveFiles.HTTPPath"] + "/";
            }

            return string.Empty;
        }
    }
}
